/*
 * Numbers each item identifier explicitly from 1 to 8, so no member equals zero, the enum's
 * default value.
 */
namespace IAP
{
    public enum IAPItemID
    {
        iap_no_ads = 1,          
        iap_level_Kids = 2,      
        iap_level_Fun = 3,       
        iap_level_Baby = 4,
        iap_deluxe = 5,
        iap_level_all = 6,
        iap_game_over_protection = 7,
        iap_level_singular = 8,
    }
}
