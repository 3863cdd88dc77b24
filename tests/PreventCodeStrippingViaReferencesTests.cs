/*
 * Finds the preserved class by name, checks PreserveAttribute is declared on it directly, then
 * runs its static constructor.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine.Scripting;
using Xunit;

public class PreventCodeStrippingViaReferencesTests {
    [Fact]
    public void PreservedStaticConstructorRunsToItsEnd() {
        var type = Assembly.Load("OdinAOTSupport").GetType("OdinAOTSupport.PreventCodeStrippingViaReferences", true);
        Assert.True(type.IsDefined(typeof(PreserveAttribute), false));
        // An exception thrown by the constructor fails the test.
        RuntimeHelpers.RunClassConstructor(type.TypeHandle);
    }
}
