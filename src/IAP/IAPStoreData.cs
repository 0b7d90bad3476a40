/*
 * Holds in-app purchase data: item tables and popup texts. The tables are keyed by IAPItemID,
 * except popupQuestions, whose keys are the enum names from ToString, so lookups must pass that
 * string. PopupContent bundles a title, a message and button labels. Its static presets cover
 * purchase and restore outcomes, and GetPopupMessage fills a {0} slot in the message.
 */
namespace IAP {

	using System.Collections.Generic;

    public static class IAPStoreData
	{
		/// <summary>
		/// Starts empty; an indexer lookup for a key never added throws KeyNotFoundException.
		/// </summary>
		public static readonly Dictionary<IAPItemID, int> starRequirements = new Dictionary<IAPItemID, int>();

		#region Consumable pack sizes
		/// <summary>
		/// Units granted per purchase of a consumable item; only the singular level item is listed,
		/// granting 1.
		/// </summary>
		public static readonly Dictionary<IAPItemID, int> consumablePackSize = new Dictionary<IAPItemID, int> {
			{ IAPItemID.iap_level_singular,			1				},
		};
		#endregion

		/// <summary>
		/// Every entry offers two buttons in the order No, Yes, so Yes sits at index 1.
		/// </summary>
		public static readonly Dictionary<string, PopupContent> popupQuestions = new Dictionary<string, PopupContent> {
			{ IAPItemID.iap_no_ads.ToString(), new PopupContent("Would you like to remove ads?", 
                                                "Do you want to buy one Venice Limo - Remove Ads.", new string[] { "No", "Yes" })},
            { IAPItemID.iap_level_Fun.ToString(), new PopupContent("Would you like to unlock Fun Mode?", 
                                                "In Fun Mode you get More Time, Game Over Protection and No Ads for FREE.", new string[] { "No", "Yes" })},
            { IAPItemID.iap_level_Kids.ToString(), new PopupContent("Would you like to unlock Kids Mode?", 
                                                "In Kids Mode you get More Time, a Smaller Limo and the game is EASIER. You get Game Over Protection and No Ads for FREE. It's the Perfect distraction for the Kids.", new string[] { "No", "Yes" })},
            { IAPItemID.iap_level_Baby.ToString(), new PopupContent("Would you like to unlock Baby Mode?", 
                                                "In Baby Mode the cars are much smaller, you never Lose & you get to complete the Levels too. It's the Perfect distraction for your Toddler.", new string[] { "No", "Yes" })},
            { IAPItemID.iap_deluxe.ToString(), new PopupContent("Would you like to unlock the Deluxe Pack?", 
                                                "The Deluxe Pack unlocks ALL Game Modes, ALL Levels & ALL Features. This offers by far the Best Value.", new string[] { "No", "Yes" })},
		};
    }

    [System.Serializable]
    public class PopupContent
    {
        public string title;
        public string message;
        public string[] buttons;
                
        /// <summary>
        /// Keeps the given references; the buttons array is shared with the caller, not copied.
        /// </summary>
        public PopupContent(string title, string message, string[] buttons)
        {
            this.title = title;
            this.message = message;
            this.buttons = buttons;
        }

        /// <summary>
        /// Chains to the main constructor with empty texts and a null buttons array, so callers
        /// must check buttons before using it.
        /// </summary>
        public PopupContent()
            : this(string.Empty, string.Empty, null)
        { }

        /// <summary>
        /// These presets are mutable public static fields; changing one changes it for every
        /// reader.
        /// </summary>
        public static PopupContent contentPurchuaseQuery = new PopupContent("Content Purchase",
            "Not yet unlocked. Would you like to unlock it now?", new string[] { "No", "Yes" });

        public static PopupContent contentPurchuaseFail = new PopupContent("Purchase Failed",
            "Purchase failed. Please try again.", new string[] { "OK" });

        public static PopupContent contentPurchuaseSuccess = new PopupContent("Purchase Successful",
            "Purchase was successful. Thank you!", new string[] { "OK" });

        /// <summary>
        /// The only preset here with a {0} slot, to be filled through GetPopupMessage.
        /// </summary>
        public static PopupContent contentPurchuaseAlreadyDone = new PopupContent("Purchase Already Done",
            "You have already purchased {0}. Thank you!", new string[] { "OK" });

        public static PopupContent restoreFail = new PopupContent("Restore Failed",
            "Restore failed. Please try again.", new string[] { "OK" });

        public static PopupContent restoreSuccess = new PopupContent("Restore Successful",
            "Restore was successful.", new string[] { "OK" });

        public static PopupContent storeNotReady = new PopupContent("Store not ready",
            "In app store is not yet ready. Please try again in a minute or check internet connection.", new string[] { "OK" });

        public string GetPopupMessage(string param)
        {
            // string.Format puts param where {0} is. For example, on contentPurchuaseAlreadyDone,
            // "Fun Mode" gives "You have already purchased Fun Mode. Thank you!". A message
            // without a slot comes back unchanged, and a null param becomes empty text.
            return string.Format(message, param);
        }
    }
}
