// A stand-in for the Rhino host, not Rhino: the types that the plug-in uses, and a program that loads it.
using Rhino.Commands;
using Rhino.PlugIns;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Rhino
{
    /// <summary>
    /// Empty in this stub, unlike Rhino's RhinoDoc, which holds the model's objects, layers and
    /// views.
    /// </summary>
    public class RhinoDoc
    {
    }

    public static class Host
    {
        private static readonly Dictionary<string, Command> Commands = new Dictionary<string, Command>();

        public static LoadReturnCode Load(Assembly assembly)
        {
            PlugIn plugIn = null;
            foreach (Type type in assembly.GetTypes())
            {
                if (type.IsSubclassOf(typeof(PlugIn)))
                    plugIn = (PlugIn)Activator.CreateInstance(type);
                else if (type.IsSubclassOf(typeof(Command)))
                {
                    Command command = (Command)Activator.CreateInstance(type);
                    Commands[command.EnglishName] = command;
                }
            }
            string errorMessage = null;
            return plugIn.OnLoad(ref errorMessage);
        }

        public static Result Run(string englishName)
        {
            return Commands[englishName].RunCommand(new RhinoDoc(), RunMode.Interactive);
        }

        [STAThread]
        private static void Main(string[] args)
        {
            Console.WriteLine("Load: " + Load(Assembly.LoadFrom(args[0])));
            foreach (string name in args.Skip(1))
                Console.WriteLine(name + ": " + Run(name));
            Application.Run();
        }
    }
}

namespace Rhino.PlugIns
{
    /// <summary>
    /// Only Success here; Rhino's LoadReturnCode also has error codes that make loading fail.
    /// </summary>
    public enum LoadReturnCode { Success }

    public abstract class PlugIn
    {
        protected internal virtual LoadReturnCode OnLoad(ref string errorMessage)
        {
            return LoadReturnCode.Success;
        }
    }
}

namespace Rhino.Commands
{
    /// <summary>
    /// Only Success here, while Rhino's Result also has cancel and failure codes.
    /// </summary>
    public enum Result { Success }

    /// <summary>
    /// Rhino also has a scripted run mode, which this stub leaves out.
    /// </summary>
    public enum RunMode { Interactive }

    public abstract class Command
    {
        public abstract string EnglishName { get; }

        protected internal abstract Result RunCommand(RhinoDoc doc, RunMode mode);
    }
}

namespace RhinoWindows.Controls
{
    public enum DockBarDockLocation { Right }

    public enum DockBarDockStyle { Any }

    public class DockBarCreateOptions
    {
        public DockBarDockLocation DockLocation;
        public bool Visible;
        public DockBarDockStyle DockStyle;
        public Point FloatPoint;
    }

    public class DockBar
    {
        private static readonly Dictionary<Guid, Form> Bars = new Dictionary<Guid, Form>();
        private readonly Guid m_id;
        private readonly string m_name;
        private Control m_content;

        public DockBar(PlugIn plugIn, Guid id, string name)
        {
            m_id = id;
            m_name = name;
        }

        public void SetContentControl(Control control)
        {
            m_content = control;
        }

        public void Create(DockBarCreateOptions options)
        {
            Form form = new Form { Text = m_name, StartPosition = FormStartPosition.Manual, Location = options.FloatPoint };
            m_content.Dock = DockStyle.Fill;
            form.Controls.Add(m_content);
            form.Visible = options.Visible;
            Bars[m_id] = form;
        }

        public static bool Show(Guid id, bool makeCurrentTab)
        {
            Form form;
            if (!Bars.TryGetValue(id, out form))
                return false;
            form.Show();
            return true;
        }
    }
}
