/// <summary>
/// A behaviour the scene holds once; Instance finds it on first use.
/// </summary>
public class RalroRoSingleton<T> : RalroRoBehaviour where T : RalroRoSingleton<T>
{
    static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
            }

            return instance;
        }
    }
}
