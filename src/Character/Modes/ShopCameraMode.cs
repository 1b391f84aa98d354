/*
 * An empty behaviour that AmmoShop enables in InitShop and disables in DeInitShop.
 */
using UnityEngine;

namespace MiamiGame.Character.Modes
{
    public class ShopCameraMode : MonoBehaviour
    {
    }
}
