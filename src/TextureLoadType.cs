/// <summary>
/// Names from every file that uses it: Automatic and TrilinearAutoMipMap are 0, Manual and
/// Trilinear 1.
/// </summary>
public enum TextureLoadType
{
	Automatic = 0,
	TrilinearAutoMipMap = 0,
	Manual = 1,
	Trilinear = 1
}
