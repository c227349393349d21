// Stand-in for the BIM kernel's native memory (the kernel is the host CAD system's engine and is
// not rebuilt). A native pointer handed to the plug-in is the address of a small unmanaged block
// that keys a registry of managed objects, so that pointers can be stored, compared and cast
// between native pointer types while the object behind them stays managed.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tibo
{
    public static unsafe class Registry
    {
        const int BlockSize = 16;
        static readonly Dictionary<long, object> s_objects = new Dictionary<long, object>();
        static readonly ConditionalWeakTable<object, object> s_keys = new ConditionalWeakTable<object, object>();

        /// <summary>The pointer that stands for the object; the same object always gets the same one.</summary>
        public static IntPtr Pin(object obj)
        {
            if (obj == null)
                return IntPtr.Zero;
            lock (s_objects)
            {
                object key;
                if (s_keys.TryGetValue(obj, out key))
                    return (IntPtr)key;
                IntPtr block = Marshal.AllocHGlobal(BlockSize);
                for (int i = 0; i < BlockSize; i++)
                    ((byte*)block)[i] = 0;
                s_objects[(long)block] = obj;
                s_keys.Add(obj, block);
                return block;
            }
        }

        public static void* Ptr(object obj) { return Pin(obj).ToPointer(); }

        /// <summary>Makes memory of the plug-in's own (a block it allocated) stand for the object,
        /// as a native object constructed in place.</summary>
        public static void* Bind(void* at, object obj)
        {
            if (at == null)
                return null;
            lock (s_objects)
                s_objects[(long)at] = obj;
            return at;
        }

        /// <summary>Forgets the object that memory of the plug-in's own stood for.</summary>
        public static void Unbind(void* at)
        {
            lock (s_objects)
                s_objects.Remove((long)at);
        }

        /// <summary>The object a pointer stands for; null for null or unknown pointers.</summary>
        public static object Get(void* pointer)
        {
            if (pointer == null)
                return null;
            lock (s_objects)
            {
                object obj;
                return s_objects.TryGetValue((long)pointer, out obj) ? obj : null;
            }
        }

        public static T Get<T>(void* pointer) where T : class { return Get(pointer) as T; }
        public static T Get<T>(long pointer) where T : class { return Get((void*)pointer) as T; }
    }
}
