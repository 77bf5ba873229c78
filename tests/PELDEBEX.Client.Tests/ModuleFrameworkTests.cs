using System;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    public class ModuleFrameworkTests
    {
        [Module("Tests.Modules.Counter")]
        public class CounterModule : BaseClass
        {
            public CounterModule()
            {
                RegisterHandlers();
            }

            public int Count { get; private set; }

            public override void RegisterHandlers()
            {
                base.RegisterHandlers();
                AddSupportedAction("Tests.Increment", OnIncrement);
            }

            private EventArgs OnIncrement(string key, object sender, EventArgs e)
            {
                Count++;
                RaiseSupportedEvent("Tests.Incremented", this, e);
                return new UnhandledExceptionEventArgs(key, false);
            }
        }

        [Fact]
        public void AnActionPerformedByModuleNameReachesItsHandlerAndItsEventReachesSubscribers()
        {
            ModuleInfo info = ModuleInfoCollection.InstanceOf()["Tests.Modules.Counter"];
            var heard = new System.Collections.Generic.List<string>();
            EventModuleHandler listener = (key, sender, e) =>
            {
                heard.Add(key);
                return e;
            };
            Events.AddSupportedEvent("Tests.Modules.Counter", "Tests.Incremented", listener);

            EventArgs result = Actions.PerformAction("Tests.Modules.Counter", "Tests.Increment", this, EventArgs.Empty);

            Assert.Equal("Tests.Increment", ((UnhandledExceptionEventArgs)result).ExceptionObject);
            Assert.Equal(1, ((CounterModule)info.PrimaryModule).Count);
            Assert.Equal(new[] { "Tests.Incremented" }, heard);

            Events.RemoveSupportedEvent("Tests.Modules.Counter", "Tests.Incremented", listener);
            info.PrimaryModule.PerformAction("Tests.Increment", this);
            Assert.Single(heard);
            Assert.Null(info.PrimaryModule.PerformAction("Tests.Unknown", this));
        }

        [Fact]
        public void CreateModuleTrueMakesOrReturnsThePrimaryModule()
        {
            ModuleInfo info = ModuleInfoCollection.InstanceOf()[typeof(CounterModule)];
            IModule primary = info.CreateModule(true);

            IModule other = info.CreateModule();

            Assert.Same(primary, info.PrimaryModule);
            Assert.Same(primary, info.CreateModule(true));
            Assert.NotSame(primary, other);
            Assert.Equal(2, info.NumItems);
            ((IDisposable)other).Dispose();
            Assert.Equal(1, info.NumItems);
        }
    }
}
