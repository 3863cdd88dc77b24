/*
 * Declares an empty public class holding a nested enum without values.
 */
namespace MaxyGames.uNode {
    public class MemberData {
        public enum TargetType {
        }
    }
}
