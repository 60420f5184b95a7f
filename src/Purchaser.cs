/*
 * Keeps one store object across scene loads and runs purchases through Unity IAP. Awake keeps the
 * first instance and destroys later copies. Start registers the six product ids and starts
 * initialisation, whose OnInitialized hands over the controller that every buy needs. Both public
 * buy methods go through BuyProductID, which only logs until that controller is set. A completed
 * purchase reaches ProcessPurchase, which records it in PlayerPrefs under "NoAdd" or "coin".
 */
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Persistent singleton for the store: registers the five coin packs and no-ads, asks the store
/// for a product on a buy, and pays out a completed purchase.
/// </summary>
public class Purchaser : MonoBehaviour, IStoreListener {

	public static Purchaser instance;
	IStoreController m_StoreController;

	public const string kProductIDConsumable_coin100 = "coin100";
	public const string kProductIDConsumable_coin300 = "coin300";
	public const string kProductIDConsumable_coin1000 = "coin1000";
	public const string kProductIDConsumable_coin2000 = "coin2000";
	public const string kProductIDConsumable_coin5000 = "coin5000";
	public const string kProductIDNonConsumable_noadd = "noadd";

	void Awake(){
		// instance is tested with Unity's bool conversion, so a destroyed earlier instance counts
		// as none and the newcomer takes its place.
		if (instance) {
			Destroy(gameObject);
		} else {
			DontDestroyOnLoad(gameObject);
			instance = this;
		}
	}

	void Start () {
		ConfigurationBuilder builder = ConfigurationBuilder.Instance (StandardPurchasingModule.Instance ());
		builder.AddProduct (kProductIDConsumable_coin100, ProductType.Consumable);
		builder.AddProduct (kProductIDConsumable_coin300, ProductType.Consumable);
		builder.AddProduct (kProductIDConsumable_coin1000, ProductType.Consumable);
		builder.AddProduct (kProductIDConsumable_coin2000, ProductType.Consumable);
		builder.AddProduct (kProductIDConsumable_coin5000, ProductType.Consumable);
		builder.AddProduct (kProductIDNonConsumable_noadd, ProductType.NonConsumable);
		UnityPurchasing.Initialize (this, builder);
	}

	public void BuyConsumable(string productId){
		BuyProductID (productId);
	}

	public void BuyNonConsumable(string productId){
		BuyProductID (productId);
	}

	void BuyProductID(string productId){
		if (m_StoreController == null) {
			Debug.Log ("BuyProductID FAIL. Not initialized.");
			return;
		}
		m_StoreController.InitiatePurchase (m_StoreController.products.WithID (productId));
	}

	public void OnInitialized(IStoreController controller){
		m_StoreController = controller;
	}

	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args){
		string id = args.purchasedProduct.definition.id;
		if (id == kProductIDNonConsumable_noadd) {
			// A value of 1 under "NoAdd" marks the no-ads purchase.
			PlayerPrefs.SetInt ("NoAdd", 1);
		} else {
			// The coin packs are named by their coins: "coin300" adds 300.
			PlayerPrefs.SetInt ("coin", PlayerPrefs.GetInt ("coin") + int.Parse (id.Substring (4)));
		}
		Debug.Log ("ProcessPurchase: PASS. Product: " + id);
		// Complete tells the store the purchase is done, as the PlayerPrefs write above has
		// already happened.
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason){
		Debug.Log ("OnPurchaseFailed: FAIL. Product: " + product.definition.id + ", PurchaseFailureReason: " + failureReason);
	}
}
