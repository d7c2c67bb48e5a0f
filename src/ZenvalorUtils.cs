/*
 * Builds the role payload the controllers send to the SDK, reading the current player from
 * Game.Instance, and holds the fixed zone and currency values.
 */
using UnityEngine;
using Assets.Code.Model;
using Assets.Code;

public class ZenvalorUtils
{
    public static readonly string CURRENCY_TYPE = "CNY";

    public const string ZONE_ID = "1";
    public const string ZONE_NAME = "Zone1";

    /// <summary>
    /// Requires a loaded player profile. roleId is the player number as a string, the same key that
    /// RegisterEvent and LoginEvent read back.
    /// </summary>
    public static NEJSONObject GetExtendedData()
    {
        NEJSONObject extendedInfo = new NEJSONObject();
        extendedInfo.put("roleId", Game.Instance.PlayerManager.PlayerNumber.ToString ());
        extendedInfo.put("roleName", Game.Instance.PlayerManager.Player.Profile.Name);
        extendedInfo.put("roleLevel", Game.Instance.PlayerManager.Player.Profile.Level);
        extendedInfo.put("zoneId", ZONE_ID);
        extendedInfo.put("zoneName", ZONE_NAME);
        extendedInfo.put("balance", Game.Instance.PlayerManager.Player.Resources.HardCurrency.Amount);
        extendedInfo.put("vip", Game.Instance.PlayerManager.Player.Profile.GetVIPLevel());
        extendedInfo.put("partyName", Game.Instance.PlayerManager.Player.Profile.ClanName);
        extendedInfo.put ("roleCTime", "21322222");
        extendedInfo.put ("roleLevelMTime", "54456556");
        return extendedInfo;
    }
}
