/*
 * Describes a COM shortcut object so managed code can set its description, icon, target, window
 * style and working directory, then persist them with Save.
 */
namespace IWshRuntimeLibrary
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// TypeIdentifier with ComImport lets this local definition be matched to others by its GUID,
    /// so no separate interop assembly is needed.
    /// </summary>
    [Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"), DefaultMember("FullName"), TypeIdentifier, ComImport]
    public interface IWshShortcut
    {
        string Description { [DispId(0x3e9)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x3e9)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string IconLocation { [DispId(0x3eb)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x3eb)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string TargetPath { [DispId(0x3ed)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x3ed)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        int WindowStyle { [DispId(0x3ee)] get; [DispId(0x3ee)][param: In] set; }
        string WorkingDirectory { [DispId(0x3ef)][return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x3ef)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Setting the properties does not write the shortcut; Save must be called after them.
        /// </summary>
        [DispId(0x7d1)]
        void Save();
    }
}
