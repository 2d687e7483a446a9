using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows OnSprite in Image while on, OffSprite while off.
/// </summary>
public class ImageSwitcher : RalroRoBehaviour
{
	public Image Image;
	public Sprite OnSprite;
	public Sprite OffSprite;

	bool isOn;

	public bool IsOn
	{
		get
		{
			return isOn;
		}
		set
		{
			isOn = value;
			Image.sprite = value ? OnSprite : OffSprite;
		}
	}
}
