using System;
using Assets.Code.Model.Quest;

namespace Assets.Code.Model.Proto
{
	/// <summary>Turns the server's enums into the game's, member for member by name.</summary>
	public static class ProtoEnumUtils
	{
		public static QuestType ToContentModel(Proto.Quest.Type type)
		{
			return (QuestType)Enum.Parse(typeof(QuestType), type.ToString());
		}
	}
}
