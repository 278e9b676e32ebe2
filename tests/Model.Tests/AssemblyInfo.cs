using System.Runtime.CompilerServices;
using Xunit;

// FakeDatabase registers with EF's process-wide interception, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Model.Tests
{
    static class LoadOrder
    {
        /// <summary>
        /// Mono resolves a WCF endpoint's contract by listing the types of the loaded assemblies in
        /// load order, and TalneNex.exe (WPF) cannot list its types there: the PridaRo client's
        /// assembly is loaded first, so the lookup ends before it.
        /// </summary>
        [ModuleInitializer]
        internal static void LoadPridaRoClientFirst()
        {
            RuntimeHelpers.RunClassConstructor(typeof(FeWsClientPridaRo.FeWsClientService.fatelwV2Client).TypeHandle);
        }
    }
}
