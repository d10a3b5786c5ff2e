using System;

namespace MinoTia.Security.PolicyEditor
{
    /// <summary>
    /// The kinds of definition; a flags value names the kinds a definition may hold.
    /// </summary>
    [Flags]
    public enum DefinitionType
    {
        None = 0,
        Role = 1,
        Task = 2,
        Operation = 4
    }
}
