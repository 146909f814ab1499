/*
 * Data for one gacha reward: probability, icon sprite, itme text and fruit.
 */
using UnityEngine;

[System.Serializable]
public class GotchaReward
{
    public int probability;
    public Sprite Icon;
    public string itme;
    public string Fruit;
}
