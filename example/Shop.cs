/*
 * Builds a shop screen whose UI links are filled with fresh components, a player holding 400 money
 * and a shop with three weapons, wakes them, then sends each command-line argument as a message to
 * the screen and prints every link's value after it.
 */
#:project ../src/MiamiGame.csproj
// The engine's part: builds the shop scene and presses the buttons named on the command line.
using UnityEngine;
using UnityEngine.UI;
using MiamiGame.Shop;
using MiamiGame.Character;
using MiamiGame.Character.Modes;

var screen = new GameObject();
var manager = screen.AddComponent<ShopManager>();
var links = manager.UiLinks = new ShopManager.Links();
foreach (var field in typeof(ShopManager.Links).GetFields())
{
    // The stub casts each new component to MonoBehaviour, so every Links field must have a
    // MonoBehaviour type.
    field.SetValue(links, screen.AddComponent(field.FieldType));
}
manager.MyCameraMode = screen.AddComponent<ShopCameraMode>();
var player = new GameObject();
player.AddComponent<PlayerInteractionsManager>().Money = 400;
var shop = new GameObject();
shop.AddComponent<AmmoShop>().Weapons = new[]
{
    new AmmoShop.Weapon { Name = "Pistol", Damage = 2, AttackSpeed = 4, Price = 100, PurchaseAmmo = 12 },
    new AmmoShop.Weapon { Name = "Uzi", Damage = 1, AttackSpeed = 9, Price = 200, PurchaseAmmo = 30 },
    new AmmoShop.Weapon { Name = "Shotgun", Damage = 8, AttackSpeed = 1, Price = 300, PurchaseAmmo = 6 }
};
screen.SendMessage("Awake");
player.SendMessage("Awake");
shop.SendMessage("Awake");
// This must come after the player's Awake, because OnBecameVisible reads
// PlayerInteractionsManager.Instance, which Awake sets.
shop.SendMessage("OnBecameVisible");
foreach (var button in args)
{
    screen.SendMessage(button);
    // A Text field prints its text, a Slider field its value, and a field of any other type an
    // empty string.
    var shown = typeof(ShopManager.Links).GetFields().Select(field => field.GetValue(links) is Text text ? text.text : $"{(field.GetValue(links) as Slider)?.value}");
    Console.WriteLine(button + ": " + string.Join(" ", shown));
}
