/*
 * Generic interface for types that are initialized from a value of type T through Init.
 */
namespace Draderel.Interface
{
    public interface Initializable<T>
    {
        void Init(T t);
    }
}
