// Stand-in for the C++/CLI runtime of the kernel's mixed-mode module (not rebuilt): the types
// its startup and placement-new code names, with the plain behaviour they have in managed code.
using System;
using System.Collections.Generic;

/// <summary>The module's load and unload support.</summary>
public static class CrtImplementationDetails
{
    public struct LanguageSupport { long m_errorHandle; }

    public enum Progress { eNotReached, eStarted, eFinished }

    public class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message) { }
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException { get; }
    }

    public static class ModuleUninitializer
    {
        /// <summary>Runs its handlers when the application domain unloads.</summary>
        public static class _ModuleUninitializer
        {
            static readonly List<EventHandler> s_handlers = new List<EventHandler>();

            public static void AddHandler(EventHandler handler)
            {
                lock (s_handlers)
                {
                    if (s_handlers.Count == 0)
                        AppDomain.CurrentDomain.DomainUnload += (sender, e) => { foreach (EventHandler h in s_handlers.ToArray()) h(sender, e); };
                    s_handlers.Add(handler);
                }
            }
        }
    }
}

/// <summary>Tags of the placement forms of new and delete, one per translation unit.</summary>
public static class ja { public struct __clr_placement_new_t { } }
public static class jc { public struct __clr_placement_new_t { } }
public static class ds { public struct __clr_placement_new_t { } }
public static class cd { public struct __clr_placement_new_t { } }
public static class mt { public struct __clr_placement_new_t { } }
public static class cc { public struct __clr_placement_new_t { } }
public static class gu { public struct __clr_placement_new_t { } }
public static class ba { public struct __clr_placement_new_t { } }
public static class bf { public struct __clr_placement_new_t { } }
public static class i { public struct __clr_placement_new_t { } }
public static class dc { public struct __clr_placement_new_t { } }
public static class ky { public struct __clr_placement_new_t { } }
public static class ej { public struct __clr_placement_new_t { } }
public static class ay { public struct __clr_placement_new_t { } }
public static class lc { public struct __clr_placement_new_t { } }
public static class ek { public struct __clr_placement_new_t { } }
public static class cx { public struct __clr_placement_new_t { } }
public static class ia { public struct __clr_placement_new_t { } }

namespace Tibo
{
    /// <summary>The C runtime calls of the module: memory, strings and the startup state.</summary>
    public static unsafe class Crt
    {
        public static void Move(void* destination, void* source, ulong count)
        {
            Buffer.MemoryCopy(source, destination, count, count);
        }

        public static void* Allocate(ulong size)
        {
            void* block = System.Runtime.InteropServices.Marshal.AllocHGlobal((IntPtr)(long)Math.Max(size, 1UL)).ToPointer();
            for (ulong i = 0; i < size; i++)
                ((byte*)block)[i] = 0;
            return block;
        }

        /// <summary>Frees a block; what was constructed in it is forgotten.</summary>
        public static void Free(void* block)
        {
            if (block == null)
                return;
            Registry.Unbind(block);
            System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)block);
        }

        /// <summary>Frees the buffer a slot points to and clears the slot.</summary>
        public static void FreeBuffer(void** slot)
        {
            if (slot == null)
                return;
            Free(*slot);
            *slot = null;
        }

        /// <summary>A NUL-terminated UTF-16 copy of the text, which FreeBuffer frees.</summary>
        public static char* NewString(string text)
        {
            if (text == null)
                return null;
            char* copy = (char*)Allocate((ulong)(text.Length + 1) * 2);
            for (int i = 0; i < text.Length; i++)
                copy[i] = text[i];
            return copy;
        }

        /// <summary>Replaces the string a slot points to with a copy of the input.</summary>
        public static void UpdateString(char* input, char** slot)
        {
            if (slot == null)
                return;
            Free(*slot);
            *slot = NewString(input == null ? null : new string(input));
        }

        public static char* FindChar(char* text, char c)
        {
            if (text == null)
                return null;
            for (; ; text++)
            {
                if (*text == c)
                    return text;
                if (*text == '\0')
                    return null;
            }
        }

        /// <summary>The kernel's string table holds no strings in the stand-in: the slot gets none.</summary>
        public static void LoadString(char** slot, uint id)
        {
            if (slot != null)
                *slot = null;
        }

        public static void DestroyExceptionPtr(CppStandard.exception_ptr* exception)
        {
            if (exception != null)
                *exception = default(CppStandard.exception_ptr);
        }

        /// <summary>Exit callbacks registered by native code; the managed module registers none.</summary>
        public static void RunExitCallbacks() { }

        /// <summary>Whether the process is exiting, or the module detaching, while managed code runs:
        /// never, while the stand-in is loaded.</summary>
        public static bool ProcessExiting() { return false; }
        public static bool ModuleDetaching() { return false; }

        /// <summary>The module's own initialisation and teardown steps; the stand-in has no native part to set up.</summary>
        public static void InitializeDefaultDomain() { }
        public static void LoadModule(CrtImplementationDetails.LanguageSupport* support) { }
        public static void UninitializeModule() { }

        /// <summary>A GC handle to a value, as a pointer.</summary>
        public static void* Handle(object value)
        {
            return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
        }
    }
}
