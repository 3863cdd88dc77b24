/*
 * Declares an empty public class in the MaxyGames.uNode namespace.
 */
namespace MaxyGames.uNode {
    public class ControlPoint {
    }
}
