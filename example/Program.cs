using System;
using System.Reflection;
using System.Runtime.CompilerServices;

// Does the engine's part: loads the preserved class and runs its static constructor.
var type = Assembly.Load("OdinAOTSupport").GetType("OdinAOTSupport.PreventCodeStrippingViaReferences", true);
RuntimeHelpers.RunClassConstructor(type.TypeHandle);
Console.WriteLine(type.FullName);
