// Example host: plays AutoCAD's part, with the stand-in from stubs/, to load the plug-in and use its ribbon.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Threading;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Windows;

namespace AutoCADHostExample
{
    internal static class Program
    {
        private static int Main()
        {
            try
            {
                // 1. Open a drawing, load the plug-in and initialize the class that it names.
                var doc = new Document();
                Application.DocumentManager.MdiActiveDocument = doc;
                var plugIn = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoCADToolPalette.dll"));
                var type = plugIn.GetCustomAttribute<ExtensionApplicationAttribute>().Type;
                var application = (IExtensionApplication)Activator.CreateInstance(type);
                application.Initialize();
                Console.WriteLine("Loaded " + type.FullName + "; command line: " + Escape(doc.Editor.Messages.ToString()));

                // 2. Show the ribbon, as AutoCAD does once its window is up, and let its UI thread go idle.
                ComponentManager.Ribbon = new RibbonControl();
                ComponentManager.Ribbon.Tabs.Add(new RibbonTab { Title = "Home", Id = "HOST_HOME" });
                ComponentManager.RaiseItemInitialized();
                RunUntilIdle();

                // 3. The tabs, panels and buttons.
                foreach (var tab in ComponentManager.Ribbon.Tabs)
                {
                    Console.WriteLine($"Tab {tab.Title} ({tab.Id}){(tab == ComponentManager.Ribbon.ActiveTab ? " active" : "")}");
                    foreach (var panel in tab.Panels)
                    {
                        Console.WriteLine("  Panel " + panel.Source.Title);
                        foreach (var item in panel.Source.Items)
                            PrintItem(item, "    ");
                    }
                }

                // 4. Click the first button of 商厨空间.
                var button = ComponentManager.Ribbon.Tabs.First(t => t.Title == "商厨空间").Panels
                    .SelectMany(p => p.Source.Items).OfType<RibbonCommandItem>().First();
                button.CommandHandler.Execute(button);
                Console.WriteLine($"Clicked {Escape(button.Text)}; sent to the command line: {Escape(doc.SentStrings.Last())}");

                // 5. Run REINITTOOLBARS as a typed command: its method, on a new instance of the command class.
                var commandClass = plugIn.GetCustomAttribute<CommandClassAttribute>().Type;
                commandClass.GetMethods()
                    .First(m => m.GetCustomAttribute<CommandMethodAttribute>()?.GlobalName == "REINITTOOLBARS")
                    .Invoke(Activator.CreateInstance(commandClass), null);
                RunUntilIdle();
                Console.WriteLine("After REINITTOOLBARS: " + string.Join(", ", ComponentManager.Ribbon.Tabs.Select(t => t.Title)));

                // 6. Unload the plug-in.
                application.Terminate();
                Console.WriteLine("After Terminate: " + string.Join(", ", ComponentManager.Ribbon.Tabs.Select(t => t.Title)));
                return 0;
            }
            catch (Exception ex)
            {
                var cause = ex is TargetInvocationException ? ex.InnerException : ex;
                Console.WriteLine("Stopped: " + cause.GetType().FullName + ": " + cause.Message);
                return 1;
            }
        }

        private static void PrintItem(RibbonItem item, string indent)
        {
            if (item is RibbonCommandItem command)
                Console.WriteLine($"{indent}{Escape(item.Text)} -> {Escape((string)command.CommandParameter)}");
            if (item is RibbonSplitButton split)
                foreach (var entry in split.Items)
                    PrintItem(entry, indent + "  ");
            if (item is RibbonRowPanel row)
                foreach (var entry in row.Source.Items)
                    PrintItem(entry, indent);
        }

        /// <summary>Runs the ribbon's dispatcher until nothing is left above its lowest priority.</summary>
        private static void RunUntilIdle()
        {
            var frame = new DispatcherFrame();
            ComponentManager.Ribbon.Dispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(() => frame.Continue = false));
            Dispatcher.PushFrame(frame);
        }

        private static string Escape(string text)
        {
            return "\"" + text.Replace("\n", "\\n") + "\"";
        }
    }
}
