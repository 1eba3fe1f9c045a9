/*
 * Tests for time intervals, a sortable binding list, the time range control's named ranges and
 * zoom, and overflow-prone LINQ arithmetic. Each test builds its values directly and asserts on
 * the results. T keeps the interval cases to whole hours on a single day.
 */
using System;
using System.ComponentModel;
using System.Linq;
using NodaTime;
using SMFFunctionsX;
using TimeRangeSelector;
using UtilsX;
using Xunit;

public class UtilsTests
{
    /// <summary>
    /// Only the hour varies, so each interval below reads as a span of hours.
    /// </summary>
    static DateTime T(int h) => new DateTime(2024, 3, 1, h, 0, 0);

    [Fact]
    public void TimeIntervalOverlapAndInclusion()
    {
        var iv = new TimeInterval(T(10), T(12));
        // 10–12 and 11–13 share the hour 11–12, so they overlap.
        Assert.True(iv.Overlaps(T(11), T(13)));
        Assert.True(iv.Overlaps(T(10), T(10)));          // shared start counts
        Assert.False(iv.Overlaps(T(8), T(10)));          // touching only
        Assert.False(iv.Overlaps(T(12), T(13)));
        // A range whose end comes before its start is rejected rather than treated as empty.
        Assert.Throws<ArgumentException>(() => iv.Overlaps(T(13), T(12)));
        Assert.True(iv.Includes(T(10)));
        Assert.False(iv.Includes(T(12)));                // end is exclusive for an instant
        // An interval includes itself, so its end counts when inclusion is tested against another
        // interval.
        Assert.True(iv.Includes(iv));
        // 9–11 starts an hour before 10, so it is not included.
        Assert.False(iv.Includes(new TimeInterval(T(9), T(11))));
        Assert.Throws<ArgumentException>(() => new TimeInterval(T(12), T(10)));
    }

    /// <summary>
    /// Gives the sort a plain ZonedDateTime property and a nullable one, reached through property
    /// descriptors.
    /// </summary>
    public class Row
    {
        public string Name { get; set; }
        public ZonedDateTime When { get; set; }
        public ZonedDateTime? Maybe { get; set; }
    }

    [Fact]
    public void SortableListSortsZonedDateTimesByInstant()
    {
        var utc = DateTimeZone.Utc;
        var plus5 = DateTimeZone.ForOffset(Offset.FromHours(5));
        // By instant, a is 10:00 UTC, b is 07:00 UTC and c is 09:00 UTC; for Maybe, a has none, b
        // is 01:00 and c is 02:00.
        var rows = new SortableList<Row>(new[] {
            new Row { Name = "a", When = new LocalDateTime(2024, 1, 1, 10, 0).InZoneLeniently(utc) },
            new Row { Name = "b", When = new LocalDateTime(2024, 1, 1, 12, 0).InZoneLeniently(plus5), Maybe = new LocalDateTime(2024, 1, 1, 1, 0).InZoneLeniently(utc) },
            new Row { Name = "c", When = new LocalDateTime(2024, 1, 1, 9, 0).InZoneLeniently(utc), Maybe = new LocalDateTime(2024, 1, 1, 2, 0).InZoneLeniently(utc) },
        });
        // The sort is applied through IBindingList, as a bound grid would apply it.
        IBindingList list = rows;
        var props = TypeDescriptor.GetProperties(typeof(Row));
        list.ApplySort(props["When"], ListSortDirection.Ascending);
        Assert.Equal("bca", string.Concat(rows.Select(r => r.Name)));   // 12:00+05 is 07:00 UTC
        list.ApplySort(props["Maybe"], ListSortDirection.Descending);
        Assert.Equal("cba", string.Concat(rows.Select(r => r.Name)));   // empty value last when descending
    }

    [Fact]
    public void TimeRangeNamedRangesGiveStartAndEnd()
    {
        // The control is disposed when the block ends.
        using (var tr = new TimeRange())
        {
            // Yesterday runs from midnight yesterday to midnight today.
            tr.Value = new TimeRangeValue { NamedRange = Times.Yesterday };
            Assert.Equal(DateTime.Today.AddDays(-1), tr.StartTime);
            Assert.Equal(DateTime.Today, tr.EndTime);

            // A month starting on the last day of January ends on the last day of February, the
            // 29th here, not in March.
            tr.Value = new TimeRangeValue { Start = new DateTime(2024, 1, 31), NamedRange = Times.Month };
            Assert.Equal(new DateTime(2024, 2, 29), tr.EndTime);

            tr.Value = new TimeRangeValue { NamedRange = Times.Last24Hours };
            Assert.Equal(TimeSpan.FromDays(1), tr.EndTime - tr.StartTime);
            // Last24Hours ends at the current time, so the end is within a minute of now.
            Assert.True((DateTime.Now - tr.EndTime).TotalMinutes < 1);
            Assert.Equal(Times.Last24Hours, tr.Value.NamedRange);

            // With Custom, the given end is kept as it is.
            tr.Value = new TimeRangeValue { Start = T(10), End = T(12), NamedRange = Times.Custom };
            Assert.Equal(T(12), tr.Value.End);
        }
    }

    [Fact]
    public void XLinqLcmAndUintWeightedAverageOfLargeValues()
    {
        // 6e9 * 4e9 passes 2^64, the LCM 12e9 fits
        Assert.Equal(12000000000UL, XLinq.Enumerable.LCM(6000000000UL, 4000000000UL));

        uint[] values = { 100000, 200000 };
        // 100000 * 100000 and 200000 * 100000 pass uint.MaxValue
        Assert.Equal(150000.0, XLinq.Enumerable.WeightedAverage(values, v => (uint?)v, v => (uint?)100000));
    }

    [Fact]
    public void TimeRangeZoomOutOfARangeOlderThanFiftyYearsWidensOnlyTheEnd()
    {
        using (var tr = new TimeRange())
        {
            // A ten-day custom range lying more than fifty years back.
            tr.Value = new TimeRangeValue { Start = new DateTime(1960, 1, 1), End = new DateTime(1960, 1, 11), NamedRange = Times.Custom };
            // The non-public click handler is called by reflection with a null sender, as a button
            // click would call it.
            typeof(TimeRange).GetMethod("ZoomOutClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tr, new object[] { null, EventArgs.Empty });
            // The start stays put and the end moves ten days later, doubling the width.
            Assert.Equal(new DateTime(1960, 1, 1), tr.StartTime);
            Assert.Equal(new DateTime(1960, 1, 21), tr.EndTime);
        }
    }
}
