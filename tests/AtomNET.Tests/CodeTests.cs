/*
 * Checks that the Atom enums keep the numbers and bit layouts callers depend on, and that the
 * column list can be read by index through reflection. A helper lists each enum's members as long
 * values, and EachOwnBit uses it to require that every flag is a single bit of its own. Each fact
 * casts members to and from integers, combines flags, compares two enums member by member, or
 * reads list items through a late-bound call.
 */
using System;
using System.Linq;
using System.Reflection;
using AtomNET;
using AtomNET.MeasurementParametersNet;
using Xunit;

namespace AtomNET.Tests
{
    public class CodeTests
    {
        // Numbers of an enum's members in the order they are declared.
        static long[] Declared(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => Convert.ToInt64(f.GetValue(null))).ToArray();
        }

        /// <summary>
        /// Fails unless each value is a power of two and no two values share a bit; skip removes
        /// one value from the check.
        /// </summary>
        static void EachOwnBit(Type type, long skip = -1)
        {
            var bits = Declared(type).Where(v => v != skip).ToArray();
            long all = 0;
            foreach (var bit in bits)
            {
                // Subtracting one clears the lowest set bit, so only a single-bit value gives
                // zero: 8 & 7 = 0, but 12 & 11 = 8.
                Assert.True(bit > 0 && (bit & (bit - 1)) == 0, type.Name + " " + bit);
                Assert.Equal(0, all & bit);
                all |= bit;
            }
            // With distinct single bits the sum and the OR agree, as in 8 + 64 = 72.
            Assert.Equal(bits.Sum(), all);
        }

        [Fact]
        public void EventCodesCrossAsUintAndComeBack()
        {
            var codes = new[] { 0u, 10u, 23u, 100u, 121u };
            var events = new[] { AtomEvents.INIT, AtomEvents.MOVE_SPECTR_CURSOR, AtomEvents.PUT_ADDITIONAL_DATA,
                AtomEvents.SPECTRUM_CURSOR_MOVING, AtomEvents.FINISH_TAKE_DARK };
            for (int i = 0; i < codes.Length; i++)
            {
                Assert.Equal(codes[i], (uint)events[i]);
                Assert.Equal(events[i], (AtomEvents)codes[i]);
            }
            Assert.Equal(9u, (uint)AtomEvents.SPECTRUM_CURSOR_MOVED);
            // The two names share code 9, so they compare equal as values.
            Assert.True(AtomEvents.SPECTRUM_CURSOR_MOVED == AtomEvents.MOVE_TIME_CURSOR);
            Assert.Equal(5u, (uint)AtomEvents.unused_NEW_FORMULA);
            Assert.Equal(22u, (uint)AtomEvents.unused_PROCESS_ADDITIONAL_DATA);
            // Casting accepts any uint, so IsDefined is what shows that 122 names no event.
            Assert.False(Enum.IsDefined(typeof(AtomEvents), 122u));
        }

        [Fact]
        public void PluginKindsAndWindowFlagsCombineAndReadBack()
        {
            var kinds = AtomPluginTypes.WINDOW | AtomPluginTypes.TOOL_WINDOW;
            var flags = AtomWindowPluginFlags.READING_THREAD_NO_CLOSE | AtomWindowPluginFlags.WANT_FOCUS;
            // The two kinds' bits add to 72 without overlapping.
            Assert.Equal(72u, (uint)kinds);
            Assert.Equal(24u, (uint)flags);
            Assert.Equal(AtomPluginTypes.WINDOW, kinds & AtomPluginTypes.WINDOW);
            Assert.Equal(0u, (uint)(kinds & AtomPluginTypes.SOURCE));
            Assert.Equal(8u, (uint)(flags & AtomWindowPluginFlags.WANT_FOCUS));
            EachOwnBit(typeof(AtomPluginTypes));
            EachOwnBit(typeof(AtomWindowPluginFlags));
        }

        [Fact]
        public void BothDeviceQueryEnumsGiveTheSameCodes()
        {
            var names = Enum.GetNames(typeof(AtomNET.DeviceGetParams));
            // Both name lists are sorted first so that declaration order does not matter; values
            // are then matched name by name.
            Assert.Equal(names.OrderBy(n => n), Enum.GetNames(typeof(AtomNET.MeasurementParametersNet.DeviceGetParams)).OrderBy(n => n));
            foreach (var name in names)
                Assert.Equal((int)Enum.Parse(typeof(AtomNET.DeviceGetParams), name),
                    (int)Enum.Parse(typeof(AtomNET.MeasurementParametersNet.DeviceGetParams), name));
            Assert.Equal(new[] { 7, 11, 12, 1018, 1019, 1026 },
                Enum.GetValues(typeof(AtomNET.DeviceGetParams)).Cast<int>().OrderBy(v => v));
        }

        [Fact]
        public void MeasurementAndSpectrumKindsFollowDeclaredOrder()
        {
            Assert.Equal(new long[] { 0, 1, 2, 3, 4 }, Declared(typeof(MeasurementEventNet)));
            Assert.Equal(new long[] { 0, 1, 2, 3 }, Declared(typeof(MeasurementStartType)));
            // The first declared member is -1, so the default value 0 falls on a later member,
            // which the checks below show is Normal.
            Assert.Equal(new long[] { -1, 0, 1, 2 }, Declared(typeof(MeasurementTypeNet)));
            Assert.Equal(new long[] { -1, 0, 1, 2, 3 }, Declared(typeof(SpectrumTypeNet)));
            Assert.Equal(MeasurementTypeNet.Normal, default(MeasurementTypeNet));
            Assert.Equal(SpectrumTypeNet.Normal, default(SpectrumTypeNet));
        }

        [Fact]
        public void StorageTagsKeepTheirNumbers()
        {
            Assert.Equal(1329u, (uint)StorageTag.XML_SPE);
            Assert.Equal(1331u, (uint)StorageTag.XML_WL);
            Assert.Equal(1341u, (uint)StorageTag.XML_SCINTILLATION_MINERAL_FORMS);
            Assert.Equal(1342u, (uint)StorageTag.XML_TIME_RESOLVED_SPECTRUM);
        }

        [Fact]
        public void WavelengthFlagsKeepEveryFlagInACombination()
        {
            EachOwnBit(typeof(WLFlag));
            // Any member equal to 0 is left out, since zero has no bit and would fail the
            // power-of-two test.
            EachOwnBit(typeof(TWLPointFlag), skip: 0);
            var flags = WLFlag.ITEM_ALL | WLFlag.ITEM_2ROW | WLFlag.ITEM_SPEERR;
            // The three flags add up to 2561 only because their bits are distinct.
            Assert.Equal(2561, (int)flags);
            Assert.Equal(WLFlag.ITEM_2ROW, flags & WLFlag.ITEM_2ROW);
            Assert.Equal(0, (int)(flags & WLFlag.ITEM_2R_GAP));
        }

        [Fact]
        public void ProcessingModesDefaultToNone()
        {
            Assert.Equal(TwoRowMode.UNPROCESSED, default(TwoRowMode));
            Assert.Equal(eFilter.FILTER_NONE, default(eFilter));
            Assert.Equal(5, (int)TwoRowMode.NESTED);
            Assert.Equal(3, (int)eFilter.FILTER_KINETICS_SUBTRACT_AVERAGE);
        }

        [Fact]
        public void ColumnListsNestAndLateBoundCallersReadItems()
        {
            // Collection initializers call Add, so list holds an empty list and inner, and inner
            // holds one empty list.
            var inner = new TColumnList { new TColumnList() };
            var list = new TColumnList { new TColumnList(), inner };
            // An empty member name with GetProperty calls the type's default member, here the
            // indexer, the way late-bound callers read items.
            Func<int, object> item = i => typeof(TColumnList).InvokeMember("", BindingFlags.GetProperty, null, list, new object[] { i });
            Assert.Same(inner, item(1));
            Assert.Single((TColumnList)item(1));
            // Index 2 is past the two items; reflection wraps the indexer's exception in
            // TargetInvocationException.
            var error = Assert.Throws<TargetInvocationException>(() => item(2));
            Assert.IsType<ArgumentOutOfRangeException>(error.InnerException);
        }
    }
}
