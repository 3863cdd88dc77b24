// Stand-in for the two Unity engine types that src/ names; the engine itself is not rebuilt here.
namespace UnityEngine {
    public class Object {
    }
}

namespace UnityEngine.Scripting {
    /// <summary>
    /// Marks code that the engine's build must not strip.
    /// </summary>
    public class PreserveAttribute : System.Attribute {
    }
}
