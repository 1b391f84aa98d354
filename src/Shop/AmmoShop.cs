/*
 * Lets the player page through a fixed weapon list and buy ammunition, writing the chosen weapon's
 * stats and the player's money into the UI links. InitShop must run first, because it stores the
 * links and camera mode that ShowWeapon and DeInitShop use, and it resets the choice to the first
 * weapon. Money is read from PlayerInteractionsManager.Instance, so that component's Awake must
 * already have run.
 */
using UnityEngine;
using MiamiGame.Character;
using MiamiGame.Character.Modes;

namespace MiamiGame.Shop
{
    public class AmmoShop : MonoBehaviour
    {
        //Variables
        public Weapon[] Weapons;

        private ShopManager.Links links;
        private ShopCameraMode cameraMode;
        private int current;

        // Methods
        public void InitShop(ShopManager.Links uiLinks, ShopCameraMode myCameraMode)
        {
            links = uiLinks;
            cameraMode = myCameraMode;
            cameraMode.enabled = true;
            current = 0;
            ShowWeapon();
        }

        public void DeInitShop()
        {
            cameraMode.enabled = false;
        }

        public void NextWeapon(bool forward)
        {
            // Adding Length - 1 steps back one place without going negative: with 3 weapons, going
            // back from 0 gives (0 + 2) % 3 = 2. An empty array throws here, because the modulo
            // divides by zero.
            current = (current + (forward ? 1 : Weapons.Length - 1)) % Weapons.Length;
            ShowWeapon();
        }

        public void BuyWeapon()
        {
            var weapon = Weapons[current];
            var player = PlayerInteractionsManager.Instance;
            // Money equal to the price is enough. With less money nothing changes, and the UI is
            // not refreshed.
            if (player.Money >= weapon.Price)
            {
                player.Money -= weapon.Price;
                weapon.CurrentAmmo += weapon.PurchaseAmmo;
                ShowWeapon();
            }
        }

        public void UpdateMoney()
        {
            links.currentMoney.text = PlayerInteractionsManager.Instance.Money.ToString();
        }

        private void ShowWeapon()
        {
            var weapon = Weapons[current];
            links.WeaponNameText.text = weapon.Name;
            links.DamageText.text = weapon.Damage.ToString();
            links.DamageSlider.value = weapon.Damage;
            links.AttackSpeedText.text = weapon.AttackSpeed.ToString();
            links.AttackSpeedSlider.value = weapon.AttackSpeed;
            links.PriceText.text = weapon.Price.ToString();
            links.CurrentAmmoText.text = weapon.CurrentAmmo.ToString();
            UpdateMoney();
        }

        private void OnBecameVisible()
        {
            PlayerInteractionsManager.Instance.LastVisibleShop = this;
        }

        [System.Serializable]
        public class Weapon
        {
            public string Name;
            public float Damage;
            public float AttackSpeed;
            public int Price;
            public int PurchaseAmmo;
            public int CurrentAmmo;
        }
    }
}
