// The pets scene, as Unity would load it: the scripts on their objects, an object for each of their
// public GameObject, Text and Image fields, and the gacha machine's rewards.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class PetsScene
{
    /// <summary>
    /// Pets and PetFruits are parallel: the pet at index i gets PetFruits[i] as its reward's fruit,
    /// so both arrays need the same length.
    /// </summary>
    static readonly string[] Pets = { "Squirrel", "Cat", "Penguin", "Seal", "Dragon" };
    static readonly string[] PetFruits = { "o", "y", "r", "g", "p" };
    /// <summary>
    /// Five colours per pet, 25 cards in all; each card's position, counted from 1, becomes its
    /// reward's fruit.
    /// </summary>
    static readonly string[] Cards =
    {
        "Squirrel Blue", "Squirrel Green", "Squirrel Purple", "Squirrel Red", "Squirrel Yellow",
        "Cat Blue", "Cat Green", "Cat Orange", "Cat Purple", "Cat Red",
        "Penguin Blue", "Penguin Green", "Penguin Orange", "Penguin Purple", "Penguin Yellow",
        "Seal Blue", "Seal Orange", "Seal Purple", "Seal Red", "Seal Yellow",
        "Dragon Blue", "Dragon Green", "Dragon Orange", "Dragon Red", "Dragon Yellow"
    };

    public static void Build()
    {
        // Reset empties the scene and turns drawing off until Play, so the objects and texts set
        // up below print nothing, and a second Build starts from no objects.
        PlayerLoop.Reset();
        GameObject core = new GameObject("Core");
        // Tagged so that GameObject.FindGameObjectWithTag("Core") returns this object.
        core.tag = "Core";
        core.AddComponent<PetsCoins>();
        core.AddComponent<UIAssistant>();
        core.AddComponent<ProfileAssistant>();
        new GameObject("Pets").AddComponent<PetsFeed>();
        GotchaScript gotcha = new GameObject("Gotcha").AddComponent<GotchaScript>();
        new GameObject("Fruits").AddComponent<ShowFruitsCounter>();
        new GameObject("Lava").AddComponent<LavaBubbles>();
        new GameObject("Quit").AddComponent<QuitGameScript>();

        // One object per field name: fields with that name in different scripts all get the same
        // object.
        Dictionary<string, GameObject> parts = new Dictionary<string, GameObject>();
        // Scripts() returns a new list, so the objects added inside this loop do not disturb the
        // enumeration.
        foreach (MonoBehaviour script in PlayerLoop.Scripts())
        {
            foreach (FieldInfo field in script.GetType().GetFields())
            {
                Type type = field.FieldType;
                if (type != typeof(GameObject) && type != typeof(Text) && type != typeof(Image))
                {
                    continue;
                }
                GameObject part;
                // The first field seen with a name decides the object's component; a later field
                // with the same name reuses that object as it is.
                if (!parts.TryGetValue(field.Name, out part))
                {
                    part = new GameObject(field.Name);
                    if (type == typeof(Text))
                    {
                        part.AddComponent<Text>();
                    }
                    if (type == typeof(Image))
                    {
                        part.AddComponent<Image>();
                    }
                    // animations, bubbles and the reward wait hidden until a script shows them; the pets play
                    part.SetActive(type != typeof(GameObject) || field.Name == "PetsAnim");
                    parts.Add(field.Name, part);
                }
                if (type == typeof(Text))
                {
                    field.SetValue(script, part.GetComponent<Text>());
                }
                else if (type == typeof(Image))
                {
                    field.SetValue(script, part.GetComponent<Image>());
                }
                else
                {
                    field.SetValue(script, part);
                }
            }
        }
        // Reward comes from a GameObject field, so the loop gave it no Image; the indexer throws
        // KeyNotFoundException if no script has a public field named Reward.
        parts["Reward"].AddComponent<Image>();
        gotcha.info.text = "You can get awesome\nrewards";

        for (int i = 0; i < Pets.Length; i++)
        {
            gotcha.Rewards.Add(Reward(PetFruits[i], "Second " + Pets[i]));
        }
        // Card rewards go after the five pet ones: i = 0 gives fruit "1" and "Squirrel Blue Card",
        // and i = 24 gives "25" and "Dragon Yellow Card".
        for (int i = 0; i < Cards.Length; i++)
        {
            gotcha.Rewards.Add(Reward((i + 1).ToString(), Cards[i] + " Card"));
        }
    }

    /// <summary>
    /// Every reward gets probability 1 and a new Sprite named with its text, so showing its icon
    /// draws that text.
    /// </summary>
    static GotchaReward Reward(string fruit, string text)
    {
        GotchaReward reward = new GotchaReward();
        reward.probability = 1;
        reward.Icon = new Sprite();
        reward.Icon.name = text;
        reward.itme = text;
        reward.Fruit = fruit;
        return reward;
    }
}
