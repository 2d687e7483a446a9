using UnityEngine;
using UnityEngine.UI;
using System;
using Object = UnityEngine.Object;

/// <summary>
/// A pool of Image components whose behaviour comes entirely from HorizontalPrefabGroupBase.
/// </summary>
public class ImagePool : HorizontalPrefabGroupBase<Image>
{

}
