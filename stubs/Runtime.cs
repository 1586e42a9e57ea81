// Stand-in for AutoCAD's .NET API (Autodesk.AutoCAD.Runtime): only the members that the plug-in uses.
// The host reads these attributes to find the class to initialize and the commands to run.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>Names the class that the host creates, and initializes, when it loads the assembly.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ExtensionApplicationAttribute : Attribute
    {
        public ExtensionApplicationAttribute(Type type) { Type = type; }

        public Type Type { get; }
    }

    /// <summary>Names a class whose CommandMethod methods the host runs as commands.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class CommandClassAttribute : Attribute
    {
        public CommandClassAttribute(Type type) { Type = type; }

        public Type Type { get; }
    }

    /// <summary>Makes a method the command typed as GlobalName.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName) { GlobalName = globalName; }

        public string GlobalName { get; }
    }

    public interface IExtensionApplication
    {
        void Initialize();

        void Terminate();
    }
}
