/*
 * Sets up Google Play billing for a single no-ads product. Start initialises the plugin and hides
 * the ButtonFeedback object for players who already have no-ads. Update queries the product
 * inventory once, and PurchaseNoAds logs an analytics event before starting the purchase.
 */
using UnityEngine;
using System.Collections.Generic;
using GameAnalyticsSDK;

public class IAPManager : MonoBehaviour {   
    public bool isToQuery = true;
    public static string[] numberful_skus_array = {
        "numberful_inapp_noads"}
    ;

    public static List<string> sku_currency = new List<string>();
    public static List<int> sku_price = new List<int>();
    public static List<string> sku_itemType = new List<string>();

    void Start () 
	{
		string androidKey = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
		
		// Initialize the plugin. Call this first always. You only have to call once ever.
        GoogleIAB.init( androidKey );


        // GameObject.Find returns null when the object is absent or inactive, and the if tests
        // that.
        if (PreferencesGetter.isNoAds)
        {
            if (GameObject.Find("ButtonFeedback"))
            {
                GameObject.Find("ButtonFeedback").gameObject.SetActive(false);
            }
        }

    }

	void Update()
	{
		// isToQuery is cleared right after the call, so the inventory is queried once per
		// component, on the first frame after Start.
		if (isToQuery)	
		{
			GoogleIAB.queryInventory( numberful_skus_array );
			isToQuery = false;
		}
		
	}

	// Use it to purchase NoAds item..
    public void PurchaseNoAds()
    {
        GameAnalytics.NewDesignEvent("Purchase:RemoveAds:Start");
		GoogleIAB.purchaseProduct("numberful_inapp_noads");
    }
}
