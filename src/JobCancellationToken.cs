/// <summary>
/// Handed out for a registration; once cancelled, the registration is never called again.
/// </summary>
public class JobCancellationToken
{
    public bool IsCancelled { get; private set; }

    public void Cancel()
    {
        IsCancelled = true;
    }
}
