using System;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;

namespace Server
{
	public partial class World
	{
		public bool VersionCurrent = !Setting("stale");
		public bool ReviewVersion = Setting("review");
		public bool RodoRequired = Setting("rodo");
		public int AdditionalContentSize = Setting("additional") ? 20 << 20 : 0;
		private long lastNumber;

		/// <summary>Whether the server setting is on: a word of the environment variable SERVER_SETTINGS (e.g. "stale rodo").</summary>
		public static bool Setting(string word)
		{
			return (" " + Environment.GetEnvironmentVariable("SERVER_SETTINGS") + " ").Contains(" " + word + " ");
		}

		/// <summary>The player of the auth id; a new one with a starting backpack built from the content model.</summary>
		public Player Login(string authId)
		{
			Player player;
			if (!Players.TryGetValue(authId, out player))
			{
				long number = ++lastNumber;
				Players[authId] = player = new Player { AuthId = authId, Id = "p" + number, Number = number, Name = "Player" + number, Registered = true };
				player.Start(Content.Model);
			}
			else
				player.Registered = false;
			return player;
		}

		public partial class Player
		{
			public string Name;
			public string Country;
			public int Level = 1;
			public bool Registered;
			public bool RodoClaimed;
			public string FisheryId;
			public Session Session;
			public readonly Backpack Backpack = new Backpack();
			public readonly Equipment Equipment = new Equipment();

			internal void Start(GameModelProto model)
			{
				Backpack.resources.Add(new Resource { type = ResourceTypeEnumProto.SOFT_CURRENCY, amount = 1000 });
				Backpack.resources.Add(new Resource { type = ResourceTypeEnumProto.HARD_CURRENCY, amount = 50 });
				foreach (var gear in model.extendedGears)
					Backpack.extendedGears.Add(new ExtendedGear { id = gear.id, level = 1 });
				var fishery = model.fisheries.FirstOrDefault();
				if (fishery == null)
					return;
				FisheryId = fishery.id;
				foreach (var lure in model.lures.Where(l => l.fisheryId == fishery.id).Take(3))
					Backpack.lures.Add(new Lure { id = lure.id, amount = 5 });
				Equipment.lureId = Backpack.lures.Select(l => l.id).FirstOrDefault(id => id == fishery.defaultLureId) ?? Backpack.lures.FirstOrDefault()?.id;
				var gearId = model.extendedGears.FirstOrDefault(g => g.fisheryId == fishery.id)?.id;
				var rodProto = model.rods.FirstOrDefault(r => r.extendedGearId == gearId);
				if (rodProto == null)
					return;
				var rod = new Rod { contentId = rodProto.id, instanceId = 1, level = 1 };
				foreach (var id in rodProto.properties)
				{
					var property = model.rodProperties.FirstOrDefault(p => p.id == id);
					rod.properties.Add(new RodProperty { id = id, value = property == null ? 0 : (property.minValue + property.maxValue) / 2 });
				}
				rod.assignedLures.AddRange(Backpack.lures.Select(l => l.id));
				Backpack.rods.Add(rod);
				StartGear(model);
			}

			public Resource Resource(ResourceTypeEnumProto type)
			{
				return Backpack.resources.First(r => r.type == type);
			}

			public PlayerGeneralInfo GeneralInfo()
			{
				return new PlayerGeneralInfo { id = Id, name = Name, level = Level, country = Country };
			}

			partial void FillLogin(PlayerInfo info)
			{
				info.generalInfo = GeneralInfo();
				info.backpack = ProtoBuf.Serializer.DeepClone(Backpack);
				info.equipment = ProtoBuf.Serializer.DeepClone(Equipment);
				info.currentFisheryId = FisheryId;
			}
		}
	}
}
