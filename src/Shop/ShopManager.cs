/*
 * Forwards shop UI actions to the AmmoShop the player last saw, through a scene-wide instance set
 * in Awake. InitShop takes that shop from PlayerInteractionsManager and hands it the Links UI
 * elements and camera mode. The next, previous, buy and money calls then pass straight to it.
 * DeInitShop closes it.
 */
using UnityEngine;
using UnityEngine.UI;
using MiamiGame.Character;
using MiamiGame.Character.Modes;

namespace MiamiGame.Shop
{ 
    public class ShopManager : MonoBehaviour
    {
        //Variables
        private static ShopManager instance;
        public Links UiLinks;
        public ShopCameraMode MyCameraMode;
		
        private AmmoShop currentShop;

        // Properties
        public static ShopManager Instance
		{
			get
			{
				// Throws instead of returning null, so a call before any Awake fails at once.
				if (instance == null)
				{
					throw new System.Exception("Shop manager not find");
				}
				return instance;
			}
		}

		
		// Methods
		public void InitShop()
		{
            // Must run before any other shop call; until then currentShop is null and those calls
            // throw.
            currentShop = PlayerInteractionsManager.Instance.LastVisibleShop;
            currentShop.InitShop(UiLinks, MyCameraMode);
		}
		
		public void DeInitShop()
		{
            currentShop.DeInitShop();
            // After this, the forwarding calls throw until InitShop runs again.
            currentShop = null;
		}


        public void NextWeapon()
        {
            currentShop.NextWeapon(true);
        }

        public void PrevWeapon()
        {
            // Uses the same shop method as NextWeapon, with false as the direction flag.
            currentShop.NextWeapon(false);
        }
        
        public void BuyWeapon()
        {
            currentShop.BuyWeapon();
        }
        

        public void UpdateMoney()
        {
            currentShop.UpdateMoney();
        }

        private void Awake()
        {
            // Each Awake overwrites the field, so with two managers the last one woken wins.
            instance = this;
        }

		#region personal class
        [System.Serializable]
        public class Links
        {

            public Text WeaponNameText;
            public Text DamageText;
            public Slider DamageSlider;

            public Text AttackSpeedText;
            public Slider AttackSpeedSlider;

            public Text PriceText;

            public Text CurrentAmmoText;

            public Text currentMoney;
        }
        
		#endregion
    }
}
