// Stand-in for the SunnyUI package: one shared instance of T.
namespace Sunny.UI
{
    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }
}
