using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Attributes;
using Shell.Modules;
using Xunit;

namespace PELDEBEX.Client.Tests
{
    public class ModulePanelManagerTests
    {
        [Module("Tests.Modules.Notes")]
        public class NotesModule : BaseUserControl
        {
            public NotesModule()
            {
                Controls.Add(new Panel { Name = "side", Dock = DockStyle.Left, Width = 100 });
            }
        }

        [Module("Tests.Modules.Tasks")]
        public class TasksModule : BaseUserControl
        {
        }

        [Fact]
        public void ShowsModulesByNameSavingAndDisposingTheOneItReplaces()
        {
            Global.Global.InitClientUserPaths("tests-" + System.Guid.NewGuid());
            var names = new List<string>();
            using (var form = new Form())
            using (var panel = new PanelControl())
            {
                form.Controls.Add(panel);
                ModulePanelManager.Initialize(form, panel);
                ModulePanelManager.AddLoadedControlHandler(names.Add);

                IModule notes = ModulePanelManager.ShowModule("Tests.Modules.Notes");
                Assert.Same(notes, panel.Controls[0]);
                Assert.Same(notes, ModulePanelManager.ShowModule("Tests.Modules.Notes"));
                ((Control)notes).Controls["side"].Width = 123;

                IModule tasks = ModulePanelManager.ShowModule("Tests.Modules.Tasks");
                Assert.Same(tasks, panel.Controls[0]);
                Assert.True(((Control)notes).IsDisposed);

                IModule notesAgain = ModulePanelManager.ShowModule("Tests.Modules.Notes");
                Assert.NotSame(notes, notesAgain);
                Assert.Equal(123, ((Control)notesAgain).Controls["side"].Width);

                var custom = new Label { Name = "customView" };
                Assert.Same(custom, ModulePanelManager.ShowControl(custom));
                Assert.Same(custom, panel.Controls[0]);
                Assert.True(((Control)notesAgain).IsDisposed);

                ModulePanelManager.RemoveLoadedControlHandler(names.Add);
            }
            Assert.Equal(new[] { "Tests.Modules.Notes", "Tests.Modules.Notes", "Tests.Modules.Tasks", "Tests.Modules.Notes", "customView" }, names);
        }
    }
}
