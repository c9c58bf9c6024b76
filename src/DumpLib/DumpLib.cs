using System;
using System.Runtime.InteropServices;

namespace DumpLib
{
    /// <summary>
    /// Enum containing flags for the dump type
    /// </summary>
    [Flags]
    public enum DumpType : uint
    {
        /// <summary>
        /// Store only the memory referenced by the thread contexts and stacks, the handle table, and the module list stream. 
        /// </summary>
        MiniDumpNormal = 0x00000000,
        /// <summary>
        /// Adds the data sections of loaded modules, which hold global variables.
        /// </summary>
        MiniDumpWithDataSegs = 0x00000001,
        /// <summary>
        /// This type of memory dump can become very large since the dump includes all memory that can be accessed by reading it from a running process, including all loaded modules and their respective private data. 
        /// </summary>
        MiniDumpWithFullMemory = 0x00000002,
        /// <summary>
        /// Include the handle table.
        /// </summary>
        MiniDumpWithHandleData = 0x00000004,
        /// <summary>
        /// Stack and backing store memory are filtered to remove all but the pointer values from the memory in the dump. 
        /// </summary>
        MiniDumpFilterMemory = 0x00000008,
        /// <summary>
        /// Scans stack memory for references to listed modules and marks the referenced ones.
        /// </summary>
        MiniDumpScanMemory = 0x00000010,
        /// <summary>
        /// Include module information for unloaded modules.
        /// </summary>
        MiniDumpWithUnloadedModules = 0x00000020,
        /// <summary>
        /// Include all pages with references to the stack pages. 
        /// </summary>
        MiniDumpWithIndirectlyReferencedMemory = 0x00000040,
        MiniDumpFilterModulePaths = 0x00000080,
        /// <summary>
        /// Include process environment block (PEB) information. 
        /// </summary>
        MiniDumpWithProcessThreadData = 0x00000100,
        /// <summary>
        /// Adds private pages that are readable and writable.
        /// </summary>
        MiniDumpWithPrivateReadWriteMemory = 0x00000200,
        /// <summary>
        /// Drops memory regions not needed to analyse the failure.
        /// </summary>
        MiniDumpWithoutOptionalData = 0x00000400,
        /// <summary>
        /// Adds the attributes of each virtual memory region.
        /// </summary>
        MiniDumpWithFullMemoryInfo = 0x00000800,
        MiniDumpWithThreadInfo = 0x00001000,
        /// <summary>
        /// Include code segments
        /// </summary>
        MiniDumpWithCodeSegs = 0x00002000,
        /// <summary>
        /// Opposes MiniDumpWithFullAuxiliaryState; one turns auxiliary data off, the other asks for
        /// all of it.
        /// </summary>
        MiniDumpWithoutAuxiliaryState = 0x00004000,
        MiniDumpWithFullAuxiliaryState = 0x00008000,
        MiniDumpWithPrivateWriteCopyMemory = 0x00010000,
        /// <summary>
        /// Keeps the dump from failing when some memory cannot be read.
        /// </summary>
        MiniDumpIgnoreInaccessibleMemory = 0x00020000,
        /// <summary>
        /// Flag in which all flags are valid
        /// </summary>
        MiniDumpValidTypeFlags = 0x0003ffff,
    }

    /// <summary>
    /// MiniDump exception information.  We can include this in the dump
    /// stream.  This represents an exception that occurred in the minidump
    /// writing process, so the client can tell why the dump failed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MiniDumpExceptionInformation
    {
        /// <summary>
        /// Identifier for the thread on which dumping was going to occur
        /// </summary>
        public UInt32 ThreadId;
        /// <summary>
        /// A pointer to an EXCEPTION_POINTERS or null
        /// </summary>
        public nint ExceptionPointers;
        /// <summary>
        /// Indicate wether above pointer is in a different process space or (boolean)
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]
        public bool ClientPointers;
    }
}
