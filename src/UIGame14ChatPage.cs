/*
 * On every enable, links each emotion item to this page and to the emoji at its index, and appends
 * a clicked emoji name to the input field.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIGame14ChatPage : MonoBehaviour
{
    private void OnEnable()
    {
        for (int i = 0; i < this.mEmotionItems.Length; i++)
        {
            this.mEmotionItems[i].mFather = this;
            // mEmojItems must be at least as long as mEmotionItems, or this throws.
            this.mEmotionItems[i].SetEmoji(this.mEmojItems[i], this.mEmotionSprites);
        }
    }

    public void OnEmojiClick(GameObject item, string emojName)
    {
        this.mInputField.text += emojName;
    }

    [SerializeField]
    private UIGame14ChatEmotionItem[] mEmotionItems;

    [SerializeField]
    private FenbeNex.ChatEmojItem[] mEmojItems;

    [SerializeField]
    private Sprite[] mEmotionSprites;

    [SerializeField]
    private InputField mInputField;
}
