/*
 * Builds a label and a chat page as a scene would, prints the label text for each numeric
 * argument, then clicks every emoji button and prints the chat input. Objects stay inactive while
 * their components and private fields are set, so enable handlers see complete state.
 */
using System;
using System.Reflection;
using Game19;
using UnityEngine;
using UnityEngine.UI;

// Plays the engine's part: builds the objects as a scene would.
public static class Program
{
    public static void Main(string[] args)
    {
        UGUIGame19LocText label = MakeLabel();
        Console.WriteLine(label.GetComponent<Text>().text);
        foreach (string id in args)
        {
            label.SetLocID(int.Parse(id));
            Console.WriteLine(label.GetComponent<Text>().text);
        }
        UIGame14ChatEmotionItem[] items = MakeChat("smile", "heart");
        foreach (UIGame14ChatEmotionItem item in items)
        {
            item.GetComponent<Button>().onClick.Invoke();
        }
        // mFather is set to the page by UIGame14ChatPage.OnEnable, so this reads the page's own
        // InputField.
        Console.WriteLine(items[0].mFather.GetComponent<InputField>().text);
    }

    public static UGUIGame19LocText MakeLabel()
    {
        GameObject gameObject = new GameObject("label");
        // The label's OnEnable waits until locType is set, and runs at SetActive(true) below.
        gameObject.SetActive(false);
        gameObject.AddComponent<Text>();
        UGUIGame19LocText label = gameObject.AddComponent<UGUIGame19LocText>();
        label.locType = (LocType)1;
        gameObject.SetActive(true);
        return label;
    }

    public static UIGame14ChatEmotionItem[] MakeChat(params string[] names)
    {
        GameObject pageObject = new GameObject("chat");
        // The page's OnEnable reads mEmotionItems and would throw on a null array, so activation
        // waits until all four fields are set.
        pageObject.SetActive(false);
        UIGame14ChatPage page = pageObject.AddComponent<UIGame14ChatPage>();
        UIGame14ChatEmotionItem[] items = new UIGame14ChatEmotionItem[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            GameObject itemObject = new GameObject(names[i]);
            itemObject.SetActive(false);
            items[i] = itemObject.AddComponent<UIGame14ChatEmotionItem>();
            Set(items[i], "mIconImage", itemObject.AddComponent<Image>());
            Set(items[i], "mItemButton", itemObject.AddComponent<Button>());
            itemObject.SetActive(true);
        }
        Set(page, "mEmotionItems", items);
        // Built from the same names, so entry i here matches items[i], which the page pairs by
        // index.
        Set(page, "mEmojItems", Array.ConvertAll(names, name => new FenbeNex.ChatEmojItem { mEmojName = name }));
        Set(page, "mEmotionSprites", Array.ConvertAll(names, name => new Sprite { name = name }));
        Set(page, "mInputField", pageObject.AddComponent<InputField>());
        pageObject.SetActive(true);
        return items;
    }

    private static void Set(object target, string field, object value)
    {
        // GetField gives null for a missing or public field name, which then throws
        // NullReferenceException.
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
