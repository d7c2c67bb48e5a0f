namespace Assets.Code.Utils.Logging
{
	/// <summary>The outcome of loading the asset at a path: the asset on success, the error otherwise.</summary>
	public class LoadDataResult<T>
	{
		public readonly bool isSuccess;
		public readonly T data;
		public readonly string path;
		public readonly string error;

		public LoadDataResult(bool isSuccess, T data, string path, string error)
		{
			this.isSuccess = isSuccess;
			this.data = data;
			this.path = path;
			this.error = error;
		}
	}
}
