/*
 * Builds one row of a challenge ranking from a ChallengeRankingEntry proto. It copies the player
 * info, points and place, and derives a profile, perks and a rod from the proto. Reward, the
 * Facebook-button flag and IsLocal are not in the proto, so callers set them afterwards through
 * the three Setup methods.
 */
using Assets.Code.Model;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using System.Collections.Generic;

public class ChallengeRankingEntryModel
{
    public string Name { get; }

    public int NumOfThrophies { get; }

    public int Level { get; }

    public int Points { get; }

    public int Place { get; }

    public RewardContentModel Reward { get; private set; }

    public AssetBundleEntryModel Flag { get; }

    public string Id { get; }

    public bool ShowFacebookConnectButton { get; private set; }

    public string FacebookId { get; }

    public PlayerProfileModel PlayerProfileModel { get; }

    public bool IsLocal { get; private set; }

    public List<BasePerkModel> Perks { get; }

    public RodModel Rod { get; }

    /// <summary>
    /// proto, proto.playerInfo and proto.gearInfo must all be non-null, since each one is
    /// dereferenced here.
    /// </summary>
    public ChallengeRankingEntryModel(ChallengeRankingEntry proto)
    {
        this.Name = proto.playerInfo.name;
        this.Level = proto.playerInfo.level;
        this.NumOfThrophies = proto.playerInfo.throphies;
        this.Points = proto.points;
        this.Place = proto.place;
        this.Flag = AssetBundleEntryModel.GetFlagAssetBundleEntry(proto.playerInfo.country);
        this.Id = proto.playerInfo.id;
        // Both flags start false, and Reward stays null until SetupReward runs.
        this.ShowFacebookConnectButton = false;
        this.FacebookId = proto.playerInfo.facebookUserId;
        this.IsLocal = false;
        
        PlayerProfileModel = new PlayerProfileModel(proto.playerInfo);
        Perks = BasePerkModel.CreateFromSimpleExtendedGearInfo(proto.gearInfo);
        // The rod's level comes from the profile built just above, so PlayerProfileModel must be
        // assigned before this line.
        Rod = RodModel.CreateFromRodInfo(proto.gearInfo.rod, true, PlayerProfileModel.Level);
    }

    public void SetupReward(RewardContentModel reward)
    {
        Reward = reward;
    }

    public void SetupFacebookConnectButton(bool showFacebookButton)
    {
        ShowFacebookConnectButton = showFacebookButton;
    }

    public void SetupLocal(bool isLocal)
    {
        IsLocal = isLocal;
    }
}
