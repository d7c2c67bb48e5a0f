using System.Collections.Generic;
using System.Reflection;
using ProtoBuf;
using UnityEngine;

namespace Assets.Code.View.Windows
{
	/// <summary>
	/// Answers requests in place of the server: a public ProcessRequest(TRequest, List&lt;IExtensible&gt;)
	/// method for a request's type adds the replies.
	/// </summary>
	public abstract class RequestProcessor : MonoBehaviour
	{
		/// <summary>False when this processor has no ProcessRequest for the request's type.</summary>
		public bool Process(IExtensible request, List<IExtensible> replies)
		{
			var method = GetType().GetMethod("ProcessRequest", BindingFlags.Public | BindingFlags.Instance | BindingFlags.ExactBinding, null,
				new[] { request.GetType(), typeof(List<IExtensible>) }, null);
			if (method == null)
				return false;
			method.Invoke(this, new object[] { request, replies });
			return true;
		}
	}
}
