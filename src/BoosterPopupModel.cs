/*
 * Bundles what a booster popup shows: the booster's parameters, a title, an icon asset entry and
 * the shop item offered for it, all fixed when the object is built.
 */
using Assets.Code.Model;
using Assets.Code.Model.Content.Item.Booster;

public class BoosterPopupModel
{
    public BoosterParamsContentModel BoosterParams { get; }

    public string Title { get; }

    public AssetBundleEntryModel Icon { get; }

    public IShopItem ShopItem { get; }

    public BoosterPopupModel(BoosterParamsContentModel boosterParamsContentModel, string title, AssetBundleEntryModel icon, IShopItem shopItem)
    {
        BoosterParams = boosterParamsContentModel;
        Title = title;
        Icon = icon;
        ShopItem = shopItem;
    }
}
