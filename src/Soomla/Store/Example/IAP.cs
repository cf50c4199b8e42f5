/*
 * Connects the shop buttons to the Soomla store. A left click raycasts in 3D to find a named buy
 * button, and buyItemOfButton records the chosen product in buyItemNumber, shows a loading overlay
 * and starts the store purchase. When the store reports the purchase, BuyEnd grants the reward,
 * saves it to PlayerPrefs and refreshes whichever page is open. While a purchase is pending,
 * MainObjectController.touchOrderTurn is held at -100, which stops further buy clicks here.
 * hidePleaseWait restores the earlier value 1.5 seconds after removing the overlay.
 */
using System;
using System.Text;
using System.Security.Cryptography;

using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.SceneManagement;

using Soomla.Store;


namespace Soomla.Store.Example
{
	public class IAP : MonoBehaviour {
		
		/// <summary>
		/// Prefab for the overlay that showPleaseWait creates and hidePleaseWait finds again by the
		/// name "LoadingPage".
		/// </summary>
		public GameObject LoadingPage;
		
		/// <summary>
		/// Maps each good's ID to whether the player can afford it. It stays null until
		/// setupItemsAffordability runs, and onCurrencyBalanceChanged skips its refresh while it is
		/// null.
		/// </summary>
		Dictionary<string, bool> itemsAffordability = null;

		
		/// <summary>
		/// When true, buy buttons only show the overlay and set buyItemNumber, without calling the
		/// store.
		/// </summary>
		bool isTest = false;
		
		
		/// <summary>
		/// Product code read by BuyEnd: 1, 2 and 5 are the three coin packs, 3 is extra life, 4 is
		/// laser and 6 is ad removal.
		/// </summary>
		int buyItemNumber = 0;
		
		public static List<VirtualCurrencyPack> VirtualCurrencyPacks = null;
		
		/// <summary>
		/// touchOrderTurn as it was before the pending purchase set it to -100. hidePleaseWait
		/// restores it from here.
		/// </summary>
		int touchOrderTurnPre = 0;

		void Start()
		{
			this.isTest = false;
			Debug.Log(" Starting SOOMLA Initializing ... ");

			// Handlers are attached before Initialize, so onSoomlaStoreInitialized can receive the
			// initialization event.
			StoreEvents.OnSoomlaStoreInitialized += onSoomlaStoreInitialized;
			StoreEvents.OnItemPurchased += onItemPurchased;

			StoreEvents.OnItemPurchaseStarted +=  onItemPurchaseStarted;

			StoreEvents.OnMarketPurchaseStarted += onMarketPurchaseStarted;
			StoreEvents.OnMarketPurchaseCancelled += onMarketPurchaseCancelled;

			StoreEvents.OnBillingSupported += onBillingSupported;
			StoreEvents.OnBillingNotSupported += onBillingNotSupported;

			StoreEvents.OnRestoreTransactionsStarted += onRestoreTransactionsStarted;




			StoreEvents.OnCurrencyBalanceChanged += onCurrencyBalanceChanged;
			StoreEvents.OnUnexpectedStoreError +=  onUnexpectedStoreError;


			SoomlaStore.Initialize(new MyIAPAssets());


		}
		
		
		
		public void onMarketPurchaseCancelled(PurchasableVirtualItem pvi){
			Debug.Log("MySoomla - onMarketPurchaseCancelled2222");
			// Hiding the overlay also schedules the touch-order restore, so the buttons work again
			// after a cancel.
			hidePleaseWait();
		}
		
		public void onMarketPurchaseStarted(PurchasableVirtualItem pvi){
			Debug.Log("MySoomla - onMarketPurchaseStarted2222");
			// This is called when the marker purchase processing starts ...
		}
		

		public void onUnexpectedStoreError(int errorCode) {
			SoomlaUtils.LogError("ExampleEventHandler", "error with code: "+errorCode);
			// Only hides the overlay while a purchase is pending, which is signalled by
			// touchOrderTurn being -100.
			if (MainObjectController.touchOrderTurn == -100)
				hidePleaseWait();
		}

		public void setupItemsAffordability() {
			//reset afffordability dictionary
			itemsAffordability = new Dictionary<string,bool>();
			// The dictionary is rebuilt on each call. Add throws if two goods share an ID.
			foreach( VirtualGood good in StoreInfo.Goods ) {
				itemsAffordability.Add(good.ID, StoreInventory.CanAfford(good.ID));
			}
		}

		public void onCurrencyBalanceChanged(VirtualCurrency virtualCurrency, int balance, int amountAdded){


			if(itemsAffordability!=null){
				// update the affordability dictionary
				List<string> keys = new List<string>(itemsAffordability.Keys);
				foreach( string key in keys ) {
					itemsAffordability[key] = StoreInventory.CanAfford(key);
				}
			}	

		}








		public void onRestoreTransactionsStarted() 
		{
			Debug.Log("MySoomla - onRestoreTransactionsStarted2222");
		}

		public void onBillingSupported() 
		{
			Debug.Log("MySoomla - onBillingSupportedd2222");
		}

		public void onBillingNotSupported() 
		{
			Debug.Log("MySoomla - onBillingNotSupported2222");

		}



		public void onItemPurchaseStarted(PurchasableVirtualItem p1) 
		{
			Debug.Log("MySoomla - OnItemPurchaseStarted2222");
		}

		public void onItemPurchased(PurchasableVirtualItem p1, string s1) 
		{
			Debug.Log("MySoomla - onItemPurchased222");

			Debug.Log("MySoomla onItemPurchased222 -> p1.Description : " + p1.Description);
			Debug.Log("MySoomla onItemPurchased222 -> p1.ItemId : " + p1.ItemId);
			Debug.Log("MySoomla onItemPurchased222 -> p1.ID : " + p1.ID);
			Debug.Log("MySoomla onItemPurchased222 -> p1.Name : " + p1.Name);
			Debug.Log("MySoomla onItemPurchased222 -> p1.PurchaseType : " + p1.PurchaseType);

			Debug.Log("MySoomla onItemPurchased222 -> s1s1s1s1s1s1s1 : " + s1);

			// BuyEnd decides what to grant from buyItemNumber, not from p1, so it relies on the
			// value set when the button was pressed.
			BuyEnd(true);

		}

		public void onSoomlaStoreInitialized(){

			Debug.Log("MySoomla - onSoomlaStoreInitialized");

			listAllDataSSS();

		}

		public void onItemPurchased1(){
		
			
		}




		void Update (){

			// Reacts only on the frame the primary button goes down.
			if (Input.GetMouseButtonDown(0)){
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				manageTouchPosition3D_Down(ray);
			}
		}

		void manageTouchPosition3D_Down(Ray ray){
			RaycastHit hit;

			// Uses a 3D physics raycast of up to 100 units from the main camera, so buy buttons
			// need 3D colliders.
			if (Physics.Raycast(ray.origin, ray.direction, out hit, 100)){
				Collider hitObject = hit.collider;
				if(hitObject){
					Debug.Log("Clicked IAP : " + hitObject.transform.name); 


					// The object's name alone selects the product. Other names are ignored.
					if(hitObject.transform.name == "Butt-Buy-Coin1" || hitObject.transform.name == "Butt-Buy-Coin2" || hitObject.transform.name == "Butt-Buy-Coin3" || 
					   hitObject.transform.name == "Buy-ExtraLife" || hitObject.transform.name == "Buy-RemoveAd" ||
					   hitObject.transform.name == "Buy-Laser"
					   ){
						// -100 marks a purchase already in progress, so repeated clicks cannot
						// start a second one.
						if (MainObjectController.touchOrderTurn != -100) {
							Debug.Log("Buy Button : " + hitObject.transform.name); 

							buyItemOfButton(hitObject.transform.name);
						}


					}









				}
				
			}
		}

		void addTextToPlayerPrefs(string prefsName, string addString){
			// Appends the entry plus a dash, e.g. existing "C1,4-" with "C2,7" becomes
			// "C1,4-C2,7-". An unset key reads as empty, so the first entry gives "C1,4-".
			PlayerPrefs.SetString (prefsName, PlayerPrefs.GetString (prefsName) + addString + "-");
		}

		void buyItemOfButton(string buttString){
			Debug.Log("Butt String : " + buttString);

			// The current value is saved before it is overwritten, so hidePleaseWait can put it
			// back.
			touchOrderTurnPre = MainObjectController.touchOrderTurn;

			MainObjectController.touchOrderTurn = -100;

			if (!isTest) {
				if (buttString == "Butt-Buy-Coin1") {
					showPleaseWait ();
					buyItemNumber = 1;

					// The pack's index is looked up by item ID among the first three currency
					// packs. If nothing matches, index 0 is used.
					VirtualCurrencyPack currencyPack = StoreInfo.CurrencyPacks [getItemNumberOfItemId_CurrencyPacks ("coins_1")];
					Debug.Log ("IAP --> Buy Currency 1 ... " + currencyPack.ItemId);

					// Only UnityException is caught. In that case the overlay is removed and the
					// touch-order restore is scheduled, so the buttons unlock again.
					try {
						StoreInventory.BuyItem (currencyPack.ItemId);
					} catch (UnityEngine.UnityException e) {
						Debug.Log ("MySOOMLA/UNITY-->" + e.Message);
						hidePleaseWait ();
					}







				} else if (buttString == "Butt-Buy-Coin2") {
					showPleaseWait ();
					buyItemNumber = 2;

					VirtualCurrencyPack currencyPack = StoreInfo.CurrencyPacks [getItemNumberOfItemId_CurrencyPacks ("coins_2")];
					Debug.Log ("IAP --> Buy Currency 2 ... " + currencyPack.ItemId);

					try {
						StoreInventory.BuyItem (currencyPack.ItemId);
					} catch (UnityEngine.UnityException e) {
						Debug.Log ("MySOOMLA/UNITY-->" + e.Message);
						hidePleaseWait ();
					}




				} else if (buttString == "Butt-Buy-Coin3") {
					showPleaseWait ();
					// Code 5, not 3, identifies the third coin pack in BuyEnd.
					buyItemNumber = 5;


					VirtualCurrencyPack currencyPack = StoreInfo.CurrencyPacks [getItemNumberOfItemId_CurrencyPacks ("coins_3")];
					Debug.Log ("IAP --> Buy Currency 3 ... " + currencyPack.ItemId);

					try {
						StoreInventory.BuyItem (currencyPack.ItemId);
					} catch (UnityEngine.UnityException e) {
						Debug.Log ("MySOOMLA/UNITY-->" + e.Message);
						hidePleaseWait ();
					}




				} else if (buttString == "Buy-ExtraLife") {
					showPleaseWait ();
					buyItemNumber = 3;

					VirtualGood virtualGood = StoreInfo.Goods [getItemNumberOfItemId_Goods ("extralife_non")];
					Debug.Log ("IAP --> Buy ExtraLife ... " + virtualGood.ItemId);

					try {
						StoreInventory.BuyItem (virtualGood.ItemId);
					} catch (UnityEngine.UnityException e) {
						Debug.Log ("MySOOMLA/UNITY-->" + e.Message);
						hidePleaseWait ();
					}


				} else if (buttString == "Buy-Laser") {
					showPleaseWait ();
					buyItemNumber = 4;

					VirtualGood virtualGood = StoreInfo.Goods [getItemNumberOfItemId_Goods ("laser_non")];
					Debug.Log ("IAP --> Buy Laser ... " + virtualGood.ItemId);

					try {
						StoreInventory.BuyItem (virtualGood.ItemId);
					} catch (UnityEngine.UnityException e) {
						Debug.Log ("MySOOMLA/UNITY-->" + e.Message);
						hidePleaseWait ();
					}
				} else if (buttString == "Buy-RemoveAd") {
					showPleaseWait ();
					buyItemNumber = 6;

					VirtualGood virtualGood = StoreInfo.Goods [getItemNumberOfItemId_Goods ("removead_non")];
					Debug.Log ("IAP --> Buy Removead ... " + virtualGood.ItemId);

					try {
						StoreInventory.BuyItem (virtualGood.ItemId);
					} catch (UnityEngine.UnityException e) {
						Debug.Log ("MySOOMLA/UNITY-->" + e.Message);
						hidePleaseWait ();
					}
				}
				
			}else{
				if (buttString == "Butt-Buy-Coin1") {
					showPleaseWait ();
					buyItemNumber = 1;

				} else if (buttString == "Butt-Buy-Coin2") {
					showPleaseWait ();
					buyItemNumber = 2;
				} else if (buttString == "Butt-Buy-Coin3") {
					showPleaseWait ();
					buyItemNumber = 5;
				} else if (buttString == "Buy-ExtraLife") {
					showPleaseWait ();
					buyItemNumber = 3;
				} else if (buttString == "Buy-Laser") {
					showPleaseWait ();
					buyItemNumber = 4;
				} else if (buttString == "Buy-RemoveAd") {
					showPleaseWait ();
					buyItemNumber = 6;
				}
			}
		}

		/// <summary>
		/// Scans indexes 0 to 2 only and returns the last matching index, or 0 when none match. For
		/// example, packs ordered coins_3, coins_1, coins_2 with "coins_2" give 2. The list needs
		/// at least three entries.
		/// </summary>
		int getItemNumberOfItemId_CurrencyPacks(string itemIdString){
			int iRes = 0;
			for (int i = 0; i <= 2; i++) {
				VirtualCurrencyPack virtualCurrencyPack2 = StoreInfo.CurrencyPacks [i];
				Debug.Log ("CPacki ,,,, " + i + " ... " + virtualCurrencyPack2.ItemId);
				if (virtualCurrencyPack2.ItemId == itemIdString) {
					iRes = i;
				}
			}
			Debug.Log ("i Res : " + iRes);
			return iRes;
		}

		/// <summary>
		/// Same scan as for currency packs, over the first three goods.
		/// </summary>
		int getItemNumberOfItemId_Goods(string itemIdString){
			int iRes = 0;
			for (int i = 0; i <= 2; i++) {
				VirtualGood virtualGood2 = StoreInfo.Goods [i];
				Debug.Log ("CPacki ,,,, " + i + " ... " + virtualGood2.ItemId);
				if (virtualGood2.ItemId == itemIdString) {
					iRes = i;
				}
			}
			Debug.Log ("i Res : " + iRes);
			return iRes;
		}


		IEnumerator BuyEndByDelay(bool isSuccess){
			yield return new WaitForSeconds(1);
			BuyEnd(isSuccess);
		}

		/// <summary>
		/// Always hides the overlay first, so touch order is restored on both outcomes. Rewards are
		/// granted only when isSuccess is true.
		/// </summary>
		void BuyEnd (bool isSuccess){
			
			//Please Wait klasino hide kon
			hidePleaseWait ();

			//Kar anjam shode ra annjam mide
			if (isSuccess) {

				if (buyItemNumber == 1) {
					// The new coin total is saved at once and the "TotalCoin" display refreshed.
					// The purchase is logged under BuySSS as code and current max level, e.g.
					// "C1,12".
					MainObjectController.totalCoin += 120;
					PlayerPrefs.SetInt ("totalCoin", MainObjectController.totalCoin);
					GameObject.Find ("TotalCoin").GetComponent<totalCoinController> ().updateValue ();
					addTextToPlayerPrefs ("BuySSS", "C1," + LevelController.maxLevel);
				} else if (buyItemNumber == 2) {
					MainObjectController.totalCoin += 400;
					PlayerPrefs.SetInt ("totalCoin", MainObjectController.totalCoin);
					GameObject.Find ("TotalCoin").GetComponent<totalCoinController> ().updateValue ();
					addTextToPlayerPrefs ("BuySSS", "C2," + LevelController.maxLevel);
					// The two larger coin packs also remove ads.
					this.removeAds ();
				} else if (buyItemNumber == 5) {
					MainObjectController.totalCoin += 1200;
					PlayerPrefs.SetInt ("totalCoin", MainObjectController.totalCoin);
					GameObject.Find ("TotalCoin").GetComponent<totalCoinController> ().updateValue ();
					addTextToPlayerPrefs ("BuySSS", "C3," + LevelController.maxLevel);
					this.removeAds ();
				} else if (buyItemNumber == 3) {

					MainObjectController.hasBouthExtraLife = true;
					PlayerPrefs.SetInt ("hasBouthExtraLife", 1);

					MainObjectController.isExtraLifeOn = true;
					PlayerPrefs.SetInt ("isExtraLifeOn", 1);

					this.removeAds ();

					// If neither extra-life prompt is on screen, the shop slides down. Otherwise
					// the prompt is dismissed and the level restarts through retryGame.
					if (!GameObject.Find ("ExtraLifeAttention") && !GameObject.Find ("Graffiti-ExtraLifeAttention")) {
						GameObject.Find("BB2").GetComponent<BB2controller>().moveDownShopMenu();
					} else {
						GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultFast();
						GameObject.Find("LevelController").GetComponent<LevelController>().retryGame();
					}








				} else if (buyItemNumber == 4) {

					MainObjectController.hasBouthLaser = true;
					PlayerPrefs.SetInt ("hasBouthLaser", 1);

					MainObjectController.isLaserOn = true;
					PlayerPrefs.SetInt ("isLaserOn", 1);

					this.removeAds ();

					GameObject.Find("BB2").GetComponent<BB2controller>().moveDownShopMenu();



				}else if (buyItemNumber == 6) {
					


					this.removeAds ();


					GameObject.Find("BB2").GetComponent<BB2controller>().moveDownShopMenu();




				}

				// Summary of ownership flags as extraLife-laser-adsRemoved, e.g. "1-0-1". A key
				// never set reads as 0.
				PlayerPrefs.SetString ("BuyItems", string.Format ("{0}-{1}-{2}", PlayerPrefs.GetInt("hasBouthExtraLife").ToString (),PlayerPrefs.GetInt("hasBouthLaser").ToString (), PlayerPrefs.GetInt("isAdsRemoved").ToString ()));

			}
		
			
			
			
			

			// Runs whether or not the purchase succeeded. An open extra-life prompt is left alone;
			// otherwise the booster menu redraws, or the revive page slides down.
			if (GameObject.Find ("ExtraLifeAttention") || GameObject.Find ("Graffiti-ExtraLifeAttention")) {
				
			} else if (GameObject.Find ("BoosterMenu")) {
				GameObject.Find ("BoosterMenu").GetComponent<BoosterMenuController> ().refreshShape ();
			} else if (GameObject.Find ("LastShotRevivePage") || GameObject.Find ("Graffiti-LastShotRevivePage")) {
				GameObject.Find("BB2").GetComponent<BB2controller>().moveDownRevivePage();
			}
			
		}

		/// <summary>
		/// Until t1 seconds pass, touchOrderTurn stays -100 and buy clicks stay blocked.
		/// </summary>
		IEnumerator changeTouchOrderTurnByDelay(int preT, float t1){
			yield return new WaitForSeconds(t1);
			MainObjectController.touchOrderTurn = preT;
		}
		
		void removeAds(){
			// Takes effect only once. After isAdsRemoved is 1, later calls do nothing.
			if (PlayerPrefs.GetInt ("isAdsRemoved") == 0) {
				PlayerPrefs.SetInt ("isAdsRemoved", 1);
				GameObject.Find ("MainObject_Main").GetComponent<myAdMobController> ().removeBannerAd();

				string objectString = string.Empty;
				objectString = "ExtraLife-Text";
				// The labels sit on the shop page, which is hidden when the purchase comes from
				// another page, so they are found through it.
				Transform shop = GameObject.Find ("BB2").transform.Find ("ShopPage");
				// Each of the four price labels has its "RemoveAd-Text 1" child hidden, but only
				// if that child exists.
				if (shop.Find (objectString).transform.Find("RemoveAd-Text 1")) {
					shop.Find (objectString).transform.Find ("RemoveAd-Text 1").gameObject.SetActive (false);
				}
				objectString = "Laser-Text";
				if (shop.Find (objectString).transform.Find("RemoveAd-Text 1")) {
					shop.Find (objectString).transform.Find ("RemoveAd-Text 1").gameObject.SetActive (false);
				}
				objectString = "400-text";
				if (shop.Find (objectString).transform.Find("RemoveAd-Text 1")) {
					shop.Find (objectString).transform.Find ("RemoveAd-Text 1").gameObject.SetActive (false);
				}
				objectString = "1000-text";
				if (shop.Find (objectString).transform.Find("RemoveAd-Text 1")) {
					shop.Find (objectString).transform.Find ("RemoveAd-Text 1").gameObject.SetActive (false);
				}
			}
		}
		
		/// <summary>
		/// Logs the name of every good and currency pack once the store has initialized.
		/// </summary>
		public void listAllDataSSS() {


			foreach( VirtualGood virtualGood in StoreInfo.Goods ) {
				Debug.Log(" VirtualGood -> " + virtualGood.Name) ;
			}
			
			
			
			foreach( VirtualCurrencyPack virtualCurrencyPack in StoreInfo.CurrencyPacks ) {
				Debug.Log(" VirtualCurrencyPack -> " + virtualCurrencyPack.Name) ;
			}			
		}		


		void showPleaseWait() {
			var cameraTransform = GameObject.Find ("Main Camera").transform.position;
			// The overlay is placed at the camera's x and y with z 0.
			GameObject newObject = Instantiate(LoadingPage, new Vector3(cameraTransform.x, cameraTransform.y, 0), transform.rotation) as GameObject;
			// Renamed from the default clone name so hidePleaseWait can find it.
			newObject.name = "LoadingPage";

			Debug.Log ("Showing Please Wait ... "); 
		}
		
		void hidePleaseWait() {
			// GameObject.Find returns a single match, so only one overlay is destroyed per call.
			if (GameObject.Find ("LoadingPage")) {
				Destroy (GameObject.Find ("LoadingPage").gameObject);
			}
			Debug.Log ("hide Please Wait ... ");

			// The restore is scheduled even if no overlay existed, and it uses whatever
			// touchOrderTurnPre last saved.
			StartCoroutine (changeTouchOrderTurnByDelay(touchOrderTurnPre, 1.5f));
		}
	
	
	}
}
