/*
 * Holds the player's money and the shop that last became visible, both reached through a static
 * Instance.
 */
using UnityEngine;
using MiamiGame.Shop;

namespace MiamiGame.Character
{
    public class PlayerInteractionsManager : MonoBehaviour
    {
        //Variables
        public static PlayerInteractionsManager Instance { get; private set; }
        public AmmoShop LastVisibleShop;
        public int Money;

        // Methods
        private void Awake()
        {
            // Instance stays null until Awake runs; a later Awake replaces it.
            Instance = this;
        }
    }
}
