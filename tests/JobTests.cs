/*
 * Loads the plug-in's assembly through the stub host, checks that loading shows no form, then runs
 * the ISORhino1221552019 command and expects exactly one visible form titled ISORhino whose only
 * control is the panel.
 */
using ISORhino1221552019;
using Rhino;
using Rhino.Commands;
using Rhino.PlugIns;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class JobTests
{
    [Fact]
    public void LoadBuildsTheBarHiddenAndTheCommandShowsIt()
    {
        Assert.Equal(LoadReturnCode.Success, Host.Load(typeof(ISORhino1221552019PlugIn).Assembly));
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible);

        Assert.Equal(Result.Success, Host.Run("ISORhino1221552019"));
        Form bar = Application.OpenForms.Cast<Form>().Single(f => f.Visible && f.Text == "ISORhino");
        Assert.IsType<ISORhinoCsWinFormPanel>(Assert.Single(bar.Controls.Cast<Control>()));
    }
}
