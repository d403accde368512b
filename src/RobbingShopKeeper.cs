/*
 * Counts player-hand hits on the shopkeeper while the hero's attack flag is set, and on the second
 * hit robs the shop. Robbing sets the animator's rob state and sends any nearby civilian running
 * along a spline. Sixteen seconds later it shows the pick button. PickItem hands the bag to the
 * player, opens the exit point and removes the shopkeeper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class RobbingShopKeeper : MonoBehaviour
{
    private Animator anim;
    public Button PickBtn;
    public GameObject player;
    public GameObject bag;
    public GameObject playerHand;
    public GameObject nearByCiv;
    public GameObject exitPoint;
    private int count;
    
    void Start()
    {
        anim = GetComponent<Animator>();
    }
    
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag.Equals("PlayerHand") && player.GetComponent<HeroCtrl>().doAtk1Down)
        {
            anim.SetTrigger("attacked");
            // Robbed runs only when count equals exactly 2, so later hits replay the animation
            // without robbing again.
            count++;
            if (count == 2)
            {
                Robbed();
            }
        }
        
    }

    private void Robbed()
    {
      anim.SetBool("rob", true);
      // Unity's object test skips a civilian that is unassigned or already destroyed.
      if (nearByCiv)
      {
          MakeCivRun(nearByCiv);
      }
      StartCoroutine(WaitForPickingItem(14f));
    }
    
    IEnumerator WaitForPickingItem(float time)
    {
        yield return new WaitForSeconds(time);
        this.transform.LookAt(player.transform);
        yield return new WaitForSeconds(2f);
        PickBtn.gameObject.SetActive(true);
    }

    public void PickItem()
    {
        player.GetComponent<Animator>().SetTrigger("pick");
        PickBtn.gameObject.SetActive(false);
        Destroy(PickBtn.gameObject);
        bag.transform.parent = playerHand.transform;
        // The bag sits 0.15 units up the hand's local Y axis.
        bag.transform.localPosition = new Vector3(0,0.15f,0);
        exitPoint.SetActive(true);
        Destroy(this.gameObject,5f);
    }

    private void MakeCivRun(GameObject obj)
    {
        obj.GetComponent<Animator>().SetBool("talk",false);
        obj.GetComponent<Animator>().SetBool("run", true);
        obj.GetComponent<SWS.splineMove>().enabled = true;
        // The civilian is removed seven seconds after starting to run.
        Destroy(obj,7f);
    }
}
