/*
 * Checks, through Program's builders, that the label follows its key, and that emoji clicks reach
 * the chat input only while an item is active and linked to its page.
 */
using Game19;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void LabelShowsTheTextOfItsKey()
    {
        UGUIGame19LocText label = Program.MakeLabel();
        Text text = label.GetComponent<Text>();
        Assert.Equal("Welcome", text.text);
        label.SetLocID(2);
        Assert.Equal("Hello, player\nGood luck", text.text);
        label.ApplyLocType((LocType)3);
        Assert.Equal("Game over", text.text);
        label.ApplyLocID(0);
        Assert.Equal("Welcome", text.text);
        label.SetLocType((LocType)9);
        // Key 9 is expected to clear the text to an empty string rather than keep "Welcome".
        Assert.Equal("", text.text);
        label.locID = 2;
        label.RefreshText();
        Assert.Equal("Hello, player\nGood luck", text.text);
    }

    [Fact]
    public void ClickedEmojiReachesTheChatInput()
    {
        UIGame14ChatEmotionItem[] items = Program.MakeChat("smile", "heart");
        Button button = items[0].GetComponent<Button>();
        InputField input = items[0].mFather.GetComponent<InputField>();
        Assert.Equal("smile", items[0].GetComponent<Image>().sprite.name);
        button.onClick.Invoke();
        Assert.Equal("smile", input.text);

        items[0].gameObject.SetActive(false);
        // This click happens while the item is inactive and adds nothing: after it and the next
        // click the text is "smilesmile", not three names.
        button.onClick.Invoke();
        items[0].gameObject.SetActive(true);
        button.onClick.Invoke();
        Assert.Equal("smilesmile", input.text);

        // An empty sprite array leaves the image on "smile", yet the click now appends "wink".
        items[0].ApplyEmoji(new FenbeNex.ChatEmojItem { mEmojName = "wink" }, new Sprite[0]);
        button.onClick.Invoke();
        Assert.Equal("smile", items[0].GetComponent<Image>().sprite.name);
        Assert.Equal("smilesmilewink", input.text);

        // With no page link, the click must neither append nor throw.
        items[1].mFather = null;
        items[1].GetComponent<Button>().onClick.Invoke();
        Assert.Equal("smilesmilewink", input.text);
    }
}
