/*
 * Shows one chat emoji as a button: its icon is picked by name from a sprite array, and clicks
 * report that name to the owning chat page. The click handler is added in OnEnable and removed in
 * OnDisable, and OnDestroy clears the serialized references.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UIGame14ChatEmotionItem : MonoBehaviour
{
    private void NotifyFather()
    {
        if (this.mFather != null)
        {
            this.mFather.OnEmojiClick(base.gameObject, this.mSpriteName);
        }
    }

    private void Idle()
    {
    }

    private void OnEnable()
    {
        this.mItemButton.onClick.AddListener(new UnityAction(this.OnItemButtonClick));
    }

    /// <summary>
    /// Scans for the first sprite whose name equals the item's emoji name. The name is stored even
    /// when nothing matches, so a click still reports it while the image keeps its earlier sprite.
    /// </summary>
    public void SetEmoji(FenbeNex.ChatEmojItem item, Sprite[] sprites)
    {
        string text = item.mEmojName;
        Sprite sprite = null;
        for (int i = 0; i < sprites.Length; i++)
        {
            if (sprites[i].name == text)
            {
                sprite = sprites[i];
                break;
            }
        }

        this.mSpriteName = text;
        if (sprite != null)
        {
            this.mIconImage.sprite = sprite;
        }
    }

    private void AddClickListener()
    {
        this.mItemButton.onClick.AddListener(new UnityAction(this.OnItemButtonClick));
    }

    /// <summary>
    /// Uses the same matching and storing rules as SetEmoji.
    /// </summary>
    public void ApplyEmoji(FenbeNex.ChatEmojItem item, Sprite[] sprites)
    {
        string text = item.mEmojName;
        Sprite sprite = null;
        for (int i = 0; i < sprites.Length; i++)
        {
            if (sprites[i].name == text)
            {
                sprite = sprites[i];
                break;
            }
        }

        this.mSpriteName = text;
        if (sprite != null)
        {
            this.mIconImage.sprite = sprite;
        }
    }

    private void Start()
    {
    }

    private void AttachClickListener()
    {
        this.mItemButton.onClick.AddListener(new UnityAction(this.OnItemButtonClick));
    }

    /// <summary>
    /// Does nothing until a chat page is assigned; the page receives this object and the stored
    /// name.
    /// </summary>
    private void OnItemButtonClick()
    {
        if (this.mFather != null)
        {
            this.mFather.OnEmojiClick(base.gameObject, this.mSpriteName);
        }
    }

    private void ReleaseReferences()
    {
        this.mIconImage = null;
        this.mItemButton = null;
    }

    private void OnDestroy()
    {
        this.mIconImage = null;
        this.mItemButton = null;
    }

    /// <summary>
    /// Pairs with the add in OnEnable, so toggling the object does not register the handler twice.
    /// </summary>
    private void OnDisable()
    {
        this.mItemButton.onClick.RemoveListener(new UnityAction(this.OnItemButtonClick));
    }

    [SerializeField]
    private Image mIconImage;

    [SerializeField]
    private Button mItemButton;

    public UIGame14ChatPage mFather;

    private List<Sprite> mEmotionLists = new List<Sprite>();

    /// <summary>
    /// Null until SetEmoji or ApplyEmoji runs.
    /// </summary>
    private string mSpriteName;
}
