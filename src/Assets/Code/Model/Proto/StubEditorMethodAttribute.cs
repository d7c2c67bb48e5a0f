using System;

namespace Assets.Code.Model.Proto
{
	/// <summary>Marks a stub processor's method that the stub editor (the Player's `stub` command) can call.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class StubEditorMethodAttribute : Attribute
	{
		public string Name { get; }
		public bool Enabled { get; }

		public StubEditorMethodAttribute(string name, bool enabled)
		{
			Name = name;
			Enabled = enabled;
		}
	}
}
