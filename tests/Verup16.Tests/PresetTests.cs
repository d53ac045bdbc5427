/*
 * Marshals the preset and system records to unmanaged memory and back, after giving every
 * fixed-size array its declared length, and checks both marked values and fixed sizes and offsets.
 * Fill first builds arrays so StructureToPtr has something of the declared length to copy, and
 * RoundTrip copies a record out and reads it back.
 */
using System;
using System.Runtime.InteropServices;
using Verup16.Preset;
using Verup16.Preset.V15;
using Verup16.Preset.V16;
using Xunit;

namespace Verup16.Tests
{
    public class PresetTests
    {
        /// <summary>
        /// Sets every null ByValArray of value, its nested structs included, to its SizeConst.
        /// </summary>
        static object Fill(object value)
        {
            // GetFields() yields public fields only, so non-public fields are left as they are.
            foreach (var field in value.GetType().GetFields())
            {
                var type = field.FieldType;
                if (type.IsArray)
                {
                    // Each array field needs a MarshalAs attribute with SizeConst; without one the
                    // cast gives null and this line throws.
                    var size = ((MarshalAsAttribute)Attribute.GetCustomAttribute(field, typeof(MarshalAsAttribute))).SizeConst;
                    var array = Array.CreateInstance(type.GetElementType(), size);
                    // Arrays of primitives keep their zero elements; arrays of structs get each
                    // element filled in turn.
                    for (int i = 0; i < size && !type.GetElementType().IsPrimitive; i++)
                    {
                        // GetValue boxes a copy of the struct element, so Fill's result must be
                        // written back or the change is lost.
                        array.SetValue(Fill(array.GetValue(i)), i);
                    }
                    field.SetValue(value, array);
                }
                else if (!type.IsPrimitive)
                {
                    // The same write-back holds for a nested struct field, since GetValue hands
                    // Fill a boxed copy.
                    field.SetValue(value, Fill(field.GetValue(value)));
                }
            }
            return value;
        }

        static T RoundTrip<T>(T value)
        {
            // The buffer is exactly the marshaled size of T, the layout the later size and offset
            // checks pin down.
            IntPtr p = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
            try
            {
                // false because the buffer is fresh and holds no earlier structure whose
                // references need freeing.
                Marshal.StructureToPtr(value, p, false);
                return (T)Marshal.PtrToStructure(p, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }

        [Fact]
        public void PresetAndSystemRecordsMarshalToTheirLayoutAndBack()
        {
            // Fill works on the boxed record and returns it; the cast unboxes the filled copy.
            var preset = (PresetPattern)Fill(new PresetPattern());
            preset.structVersion = 0x01020304;
            // Values are marked near the array ends, e.g. du[49] and reserve2[96], so a shortened
            // array would make the marshal or these writes fail.
            preset.du[49].name[30] = 0x41;
            preset.cuAudioSetting.reserve2[96] = 0x5A;
            var system = (StSystemSetting)Fill(new StSystemSetting());
            system.machineName[0] = 0x43;

            var presetBack = RoundTrip(preset);
            var systemBack = RoundTrip(system);

            Assert.Equal(0x01020304u, presetBack.structVersion);
            Assert.Equal(0x41, presetBack.du[49].name[30]);
            Assert.Equal(0x5A, presetBack.cuAudioSetting.reserve2[96]);
            Assert.Equal(0x43, systemBack.machineName[0]);
            // Fixed marshaled sizes and one field offset; any change to these records' fields or
            // packing changes them.
            Assert.Equal(12, Marshal.SizeOf(typeof(StLoginPass)));
            Assert.Equal(4, Marshal.SizeOf(typeof(StOperatorAccess)));
            Assert.Equal(4, Marshal.SizeOf(typeof(StCUDisplayLed)));
            Assert.Equal(48, Marshal.SizeOf(typeof(StOpeLoginPass)));
            Assert.Equal(6, (int)Marshal.OffsetOf(typeof(StIPControlSetting), "notificationAddress"));
        }
    }
}
