/*
 * Watches the module's shared static state across load, unload and a failed init: the exit-list
 * pointers, the handler and domain counts, and the native startup flags. Handlers append their
 * names to one list, so the order in which the exit lists run can be compared with an expected
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The module's load and unload share its state, so these run one after the other, in the order of their names.
[TestCaseOrderer("LifetimeTests+ByName", "CalroBex.Tests")]
public unsafe class LifetimeTests
{
    public class ByName : ITestCaseOrderer
    {
        /// <summary>
        /// Default string order puts NativeRuntimeIsActiveOutsideDllMain ahead of Step1, Step2 and
        /// Step3.
        /// </summary>
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase =>
            testCases.OrderBy(c => c.TestMethod.Method.Name);
    }

    /// <summary>
    /// This list is static, like the handlers, because only static methods can become the function
    /// pointers that the exit lists store.
    /// </summary>
    static readonly List<string> ran = new List<string>();
    static void First() => ran.Add("first");
    static void Middle() => ran.Add("middle");
    static void Last() => ran.Add("last");
    static void PerProcess() => ran.Add("per-process");

    [Fact]
    public void Step1_LoadInitialisesTheModule()
    {
        Module1.fnCalroBex();
        Assert.Equal(1, Module1.exitHandlerCount);
        Assert.Equal(1, Module1.initializedDomains);
        Assert.True(Module1.__onexitbegin_m != null);
        Assert.True(Module1.__onexitbegin_app_domain != null);
        // The first per-domain entry is DestroyAtlReleaseManagedClassFactories; since unload runs
        // entries newest first, it runs after all later registrations.
        Assert.True(*Module1.__onexitbegin_app_domain == (void*)(delegate*<void>)&Module1.DestroyAtlReleaseManagedClassFactories);
    }

    [Fact]
    public void Step2_UnloadRunsTheExitListsNewestFirstOnce()
    {
        ran.Clear();
        Module1._atexit_m_appdomain(&First);
        for (int i = 0; i < 40; i++)
            Module1._atexit_m_appdomain(&Middle);
        Module1._atexit_m_appdomain(&Last);
        *Module1.__onexitend_m = (void*)(delegate*<void>)&PerProcess;
        Module1.__onexitend_m++;

        Module1.OnAppDomainUnload(null, EventArgs.Empty);
        // Per-domain entries run newest first (Last, forty Middle, then First), and the
        // per-process entry runs after them.
        var expected = new[] { "last" }.Concat(Enumerable.Repeat("middle", 40)).Concat(new[] { "first", "per-process" });
        Assert.Equal(expected, ran);
        Assert.False(Module1.nativeInitializedByModule);
        Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);

        // A second unload leaves ran unchanged, so no handler runs twice.
        Module1.OnAppDomainUnload(null, EventArgs.Empty);
        Assert.Equal(expected, ran);
    }

    [Fact]
    public void Step3_InitFailureUndoesTheStartAsTheLastDomain()
    {
        Module1.StartModule();
        Assert.True(Module1.nativeInitializedByModule);
        ran.Clear();
        Module1._atexit_m_appdomain(&First);
        *Module1.__onexitend_m = (void*)(delegate*<void>)&PerProcess;
        Module1.__onexitend_m++;

        CrtImplementationDetails.LanguageSupport support;
        // Failing as the last domain runs both exit lists and clears the native start.
        Module1.FinishInitFailure(&support, new Exception());
        Assert.Equal(new[] { "first", "per-process" }, ran);
        Assert.Equal(0, Module1.initializedDomains);
        Assert.False(Module1.nativeInitialized || Module1.nativeInitializedByModule);

        Module1.StartModule();
    }

    [Theory]
    [InlineData(0u, uint.MaxValue, false)]
    [InlineData(1u, uint.MaxValue, false)]
    [InlineData(2u, uint.MaxValue, true)]
    [InlineData(uint.MaxValue, uint.MaxValue, true)]
    [InlineData(1u, 0u, true)]
    public void NativeRuntimeIsActiveOutsideDllMain(uint dllmainReason, uint vcclritReason, bool active)
    {
        // With vcclrit at uint.MaxValue, reasons 0 and 1 read as inactive and 2 as active; row
        // five's vcclrit of 0 makes reason 1 active.
        Module1.__native_dllmain_reason = dllmainReason;
        Module1.__native_vcclrit_reason = vcclritReason;
        try
        {
            Assert.Equal(active, Module1.IsNativeRuntimeActive());
        }
        finally
        {
            Module1.__native_dllmain_reason = uint.MaxValue;
            Module1.__native_vcclrit_reason = uint.MaxValue;
        }
    }
}
