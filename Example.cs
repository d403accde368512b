// Does Unity's part: builds the scene and makes the engine's calls.
using UnityEngine;
using UnityEngine.UI;

// Wires a shopkeeper to a hero, a hand tagged PlayerHand and the other objects it needs, runs its
// Start by message, then sends the hand into its trigger four times before calling PickItem.
var shopkeeper = new GameObject("Shopkeeper", typeof(Animator), typeof(RobbingShopKeeper)).GetComponent<RobbingShopKeeper>();
var hero = new GameObject("Hero", typeof(HeroCtrl), typeof(Animator));
var hand = new GameObject("Hand", typeof(Collider)) { tag = "PlayerHand" };
shopkeeper.player = hero;
shopkeeper.playerHand = hand;
shopkeeper.bag = new GameObject("Bag");
shopkeeper.nearByCiv = new GameObject("Bystander", typeof(Animator), typeof(SWS.splineMove));
shopkeeper.exitPoint = new GameObject("Exit");
shopkeeper.PickBtn = new GameObject("Pick", typeof(Button)).GetComponent<Button>();
shopkeeper.SendMessage("Start");
// The hand enters once with the hero idle, then three times with it attacking.
foreach (var attacking in new[] { false, true, true, true })
{
    hero.GetComponent<HeroCtrl>().doAtk1Down = attacking;
    shopkeeper.SendMessage("OnTriggerEnter", hand.GetComponent<Collider>());
}
shopkeeper.PickItem();
