/*
 * Receiver that CallbackManager calls every frame, with a method ID and a time.
 */
namespace CallbackManagement
{
    public interface ICallbackReceiver
    {
        void OnCallback(int methodID, float time);
    }
}
