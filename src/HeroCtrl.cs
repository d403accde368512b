/*
 * Holds one public flag, which the example sets before each hand contact.
 */
using UnityEngine;

public class HeroCtrl : MonoBehaviour
{
    public bool doAtk1Down;
}
