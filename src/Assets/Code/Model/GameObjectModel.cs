namespace Assets.Code.Model
{
	/// <summary>The base of the models that mainscreen elements show.</summary>
	public abstract class GameObjectModel
	{
	}
}
