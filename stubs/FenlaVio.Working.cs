// Stand-in for the outside library FenlaVio.Working (the toolkit runtime and its electronic protection
// key). No key is present here: both flags always answer false and nothing can set them, so the
// licence check stays in force.
namespace FenlaVio.Working
{
    public static class Runtime
    {
        /// <summary>True only with the protection key plugged in: the driver may poll devices.</summary>
        public static bool RuntimeMode
        {
            get { return false; }
        }

        /// <summary>True when the build runs with a protection key.</summary>
        public static bool IsWithKey
        {
            get { return false; }
        }
    }
}
