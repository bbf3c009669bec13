namespace Draderel.Interface
{
    /// <summary>
    ///     Something that is set up after it is created and torn down before it is dropped.
    /// </summary>
    public interface ILifecycle
    {
        void OnCreate();

        void OnDestroy();
    }
}
