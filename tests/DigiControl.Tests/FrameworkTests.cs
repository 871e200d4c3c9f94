/*
 * Checks the service factory, rules engine, undo engine and behaviors the way the program uses
 * them. ProgramStart builds the app context as Main does and stores it in two global places, so
 * the tests share that state and run in one collection. The undo tests also store the application
 * settings in the graph library's static style settings before they create evaluation objects.
 * Each test otherwise builds its own engine, model or behaviors.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DigiControl.Settings;
using GALSAZA.Logging;
using GALSAZA.Persistence.File;
using MeldaTra.BehaviorEngine.Implementation;
using MeldaTra.Communication.Enums;
using MeldaTra.Factory;
using MeldaTra.Graph.EvalObjects;
using MeldaTra.Logging.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.RulesEngine.Contracts;
using MeldaTra.UndoEngine.Implementation;
using MeldaTra.UndoEngine.Implementation.Commands;
using Xunit;

namespace DigiControl.Tests
{
    /// <summary>
    /// The start of Program.Main: one app context (its factory reads bu/factory/services from the
    /// config), handed to GlobalFactory and Program.AppContext. Tests that change the one context
    /// share the collection "ProgramContext", so they do not run side by side.
    /// </summary>
    internal static class ProgramStart
    {
        /// <summary>
        /// Each call stores whatever GetAppContext returns in both globals, so the context from the
        /// latest call is the one in use.
        /// </summary>
        public static DigiControlAppContext Context()
        {
            var context = DigiControlAppContext.GetAppContext();
            GlobalFactory.CurrentAppContext = context;
            // Program.AppContext is a static field reached by reflection, hence the null target.
            // If the type or field name changes, GetType or GetField returns null and this line
            // throws NullReferenceException.
            typeof(DigiControlAppContext).Assembly.GetType("DigiControl.Program").GetField("AppContext").SetValue(null, context);
            return context;
        }

        /// <summary>
        /// Main's settings step: the application settings (defaults for a new file) on the context,
        /// their service folder in dir.
        /// </summary>
        public static ApplicationSettings Settings(string dir)
        {
            var context = Context();
            var settings = ApplicationSettings.LoadSettings(Path.Combine(dir, ApplicationSettings.FILE_NAME));
            // DirectoryService is set after loading, so it points at dir whatever value the
            // settings file held.
            settings.DirectoryService = dir;
            context.ApplicationSettings = settings;
            return settings;
        }
    }

    /// <summary>
    /// The name must match the other tests that change the context, or xUnit may run them in
    /// parallel against the same globals.
    /// </summary>
    [Collection("ProgramContext")]
    public class FrameworkTests
    {
        [Fact]
        public void FactoryGivesTheMappedClassesAndOneInstanceOnlyInOneInstanceMode()
        {
            var context = ProgramStart.Context();

            // by interface the last entry wins (Logger, OneInstance); by name the alternate (Regular)
            var logger = context.GetService<IBCLLogger>();
            Assert.IsType<PackagingLogger>(logger);
            // Getting the same instance twice shows OneInstance mode, and the logger carries the
            // context that created it.
            Assert.Same(logger, context.GetService<IBCLLogger>());
            Assert.Same(context, logger.AppContext);
            var comLogger = context.GetService<IBCLLogger>("ComLogger");
            Assert.IsType<ComLogger>(comLogger);
            // Regular mode returns a new instance on every request.
            Assert.NotSame(comLogger, context.GetService<IBCLLogger>("ComLogger"));

            var provider = context.GetService<IBCPPersistenceProvider>();
            Assert.IsType<CBPFilePersistenceProvider>(provider);
            Assert.NotSame(provider, context.GetService<IBCPPersistenceProvider>());
        }

        /// <summary>
        /// Each failing row breaks exactly one rule: 5 is not in the KANA list, 2 is in the
        /// excluded INRF set, and HKST_1 is false. Only the first row passes all three, so rules
        /// joined by '|' must all hold.
        /// </summary>
        [Theory]
        [InlineData(7, 1, true, true)]
        [InlineData(5, 1, true, false)]
        [InlineData(7, 2, true, false)]
        [InlineData(7, 1, false, false)]
        public void RulesEngineNeedsEveryRuleOfTheText(int kana0, int inrf, bool active, bool expected)
        {
            var engine = ProgramStart.Context().GetService<IBCRRulesEngine>();
            // The anonymous type's property names must match the identifiers in the rule text.
            // KANA[0] reads the first array element, here kana0.
            var parameter = new { KANA = new[] { kana0, 0, 0 }, INRF_X = inrf, HKST_1 = active };
            // as the read/write loops hand it: the parameter object and the interface type
            Assert.Equal(expected, engine.Evaluate("PI:KANA[0] IN (6,7,8,12)|PI:INRF_X NOT IN (2)|PB:HKST_1 IN (True)",
                                                   parameter, EBCCCommunicationInterfaceTypes.Udp));
        }

        [Fact]
        public void UndoRestoresAndRedoReappliesAnEvaluationObject()
        {
            // as the graph control sets it up (Graph constructor): evaluation objects take their style from the settings
            var settings = ProgramStart.Settings(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
            // GraphVisualStyleSettings is non-public and static, so it is set by reflection, with
            // the settings object itself as the style source.
            typeof(CBCGEvalBase).Assembly.GetType("MeldaTra.Graph.GraphGlobal")
                                .GetProperty("GraphVisualStyleSettings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, settings);
            var threshold = new CBCGEvalThreshold { Value = 1f, Min = 0f, Max = 10f };
            var engine = new CBCUUndoEngine(100);
            // With nothing recorded, Undo returns false instead of throwing.
            Assert.False(engine.Undo());

            // as the graph records it: a point before a drag, the old value of a changed property
            engine.AddUndo(new CBCUUndoCommandPoint(threshold));
            // These changes come after the point command, so undoing that command restores Value 1
            // and Max 10.
            threshold.Value = 5f;
            threshold.Max = 20f;
            engine.AddUndo(new CBCUUndoCommandPropertyName(threshold, "Min", 0f));
            threshold.Min = 2f;

            // Undo runs last-in-first-out: the property command first (Min back to 0), then the
            // point command (Value 1, Max 10).
            Assert.True(engine.Undo());
            Assert.Equal(0f, threshold.Min);
            Assert.True(engine.Undo());
            Assert.Equal(new[] { 1f, 0f, 10f }, new[] { threshold.Value, threshold.Min, threshold.Max });
            Assert.False(engine.CanUndo);

            // Redo replays in recorded order: the point first (Value 5, Max 20), then Min 2.
            Assert.True(engine.Redo());
            Assert.Equal(new[] { 5f, 20f }, new[] { threshold.Value, threshold.Max });
            Assert.True(engine.Redo());
            Assert.Equal(2f, threshold.Min);
            Assert.False(engine.CanRedo);
            Assert.False(threshold.UndoInProcess);
        }

        [Fact]
        public void AChangeMadeAfterAnUndoIsNotOverwrittenByRedo()
        {
            var settings = ProgramStart.Settings(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
            typeof(CBCGEvalBase).Assembly.GetType("MeldaTra.Graph.GraphGlobal")
                                .GetProperty("GraphVisualStyleSettings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, settings);
            var threshold = new CBCGEvalThreshold { Value = 1f, Min = 0f, Max = 10f };
            var engine = new CBCUUndoEngine(100);

            // as the graph records it: the old value of a changed property
            engine.AddUndo(new CBCUUndoCommandPropertyName(threshold, "Min", 0f));
            threshold.Min = 2f;
            Assert.True(engine.Undo());
            // Adding a command after an undo drops the pending redo, so the earlier Min 2 cannot
            // come back over the operator's 3.
            engine.AddUndo(new CBCUUndoCommandPropertyName(threshold, "Min", 0f));
            threshold.Min = 3f;     // the operator enters another value

            Assert.False(engine.CanRedo);
            Assert.False(engine.Redo());
            Assert.Equal(3f, threshold.Min);
        }

        /// <summary>
        /// The behaviors find these members by name from the rule text: properties as targets,
        /// Twice as the method whose result they assign.
        /// </summary>
        public class BehaviorModel
        {
            public int Mode { get; set; }
            public int P01 { get; set; }
            public int P02 { get; set; }
            public int Twice(int value) { return 2 * value; }
        }

        [Fact]
        public void BehaviorsSetTheirPropertiesFromTheRuleText()
        {
            var model = new BehaviorModel();
            // The test expects this text to give two behaviors, for P01 and P02. Each stores
            // Twice(21) = 42 when executed with 21.
            var multi = BehaviorFactory.Factory("PS_M,P{0},Twice,value,1,3,D2").ToList();
            Assert.Equal(2, multi.Count);
            foreach (var behavior in multi)
            {
                Assert.True(behavior.Initialize(typeof(BehaviorModel)), behavior.Error);
                Assert.True(behavior.Execute(model, 21));
            }
            Assert.Equal(new[] { 42, 42 }, new[] { model.P01, model.P02 });

            // The value comes from the rule text (5), not from Execute. With Mode 0 the condition
            // fails and P01 stays 42; with Mode 1 it becomes Twice(5) = 10.
            var onCondition = BehaviorFactory.Factory("OCPS,Mode = 1,P01,Twice,5").Single();
            Assert.True(onCondition.Initialize(typeof(BehaviorModel)), onCondition.Error);
            onCondition.Execute(model, null);
            Assert.Equal(42, model.P01);
            model.Mode = 1;
            onCondition.Execute(model, null);
            Assert.Equal(10, model.P01);

            var missing = BehaviorFactory.Factory("PS,P03,Twice,value").Single();
            // P03 is not a member of the model, so Initialize fails and Error names the missing
            // member.
            Assert.False(missing.Initialize(typeof(BehaviorModel)));
            Assert.Contains("P03", missing.Error);
        }
    }
}
