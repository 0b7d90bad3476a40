/*
 * Keeps one public static array of six in-app item IDs; the field is not readonly, so any caller
 * can read it or replace it.
 */
using IAP;

public static class AdManagerData
{
    public static IAPItemID[] adLockingIAP = new IAPItemID[] {
                                                        IAPItemID.iap_deluxe,
                                                        IAPItemID.iap_level_Kids,
                                                        IAPItemID.iap_level_Fun,
                                                        IAPItemID.iap_level_Baby,
                                                        IAPItemID.iap_no_ads,
                                                        IAPItemID.iap_game_over_protection, };
}
