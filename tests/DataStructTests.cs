/*
 * Checks that a set-one row reads and writes the set-two and set-three rows sharing its Date, that
 * DataStruct's nullable double columns are independent, and that set two computes D to K from A, B
 * and C with null flowing through and change notices for each dependent column. It also checks
 * that CustomAggregate writes a label only for its Sum and Average properties. Link reproduces the
 * linking step, and Raised records notices in the order they fire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Syncfusion.Data;
using Test.Views;
using Xunit;

namespace Tests
{
    public class DataStructTests
    {
        /// <summary>
        /// Fixed dates let rows pair only by Date. Day2 is one day later, so the two dates never
        /// match each other.
        /// </summary>
        private static readonly DateTime Day1 = new DateTime(2026, 1, 2, 9, 30, 0);
        private static readonly DateTime Day2 = Day1.AddDays(1);

        /// <summary>
        /// Links the sets with the same calls, in the same order, as MainWindow.LoadData.
        /// </summary>
        private static void Link(List<DataStruct1> set1, List<DataStruct2> set2, List<DataStruct3> set3)
        {
            // Set one is linked to sets two and three, and set two to sets one and three. Set
            // three is given no sources.
            foreach (var item in set1)
            {
                item.AddSource2(set2);
                item.AddSource3(set3);
            }
            foreach (var item in set2)
            {
                item.AddSource1(set1);
                item.AddSource3(set3);
            }
        }

        /// <summary>
        /// Subscribe before the change under test. The handler fills the returned list in the order
        /// the names are raised.
        /// </summary>
        private static List<string> Raised(DataStruct row)
        {
            var names = new List<string>();
            row.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        #region Linking
        [Fact]
        public void SetOneRowsReadAndWriteTheRowsOfTheirDate()
        {
            var set1 = new List<DataStruct1> { new DataStruct1 { Date = Day1 }, new DataStruct1 { Date = Day2 } };
            // Set 2 in the other order, so only the Date can pair the rows.
            var set2 = new List<DataStruct2>
            {
                new DataStruct2 { Date = Day2, A = 21, B = 22, C = 23 },
                new DataStruct2 { Date = Day1, A = 11, B = 12, C = 13 },
            };
            var set3 = new List<DataStruct3>
            {
                new DataStruct3 { Date = Day1, D = 14, E = 15, F = 16 },
                new DataStruct3 { Date = Day2, D = 24, E = 25, F = 26 },
            };
            Link(set1, set2, set3);

            // The Day1 row reads A to C from set2[1] and D to F from set3[0], so the pairing
            // follows Date, not list position.
            Assert.Equal(new double?[] { 11, 12, 13, 14, 15, 16 },
                new[] { set1[0].A, set1[0].B, set1[0].C, set1[0].D, set1[0].E, set1[0].F });
            Assert.Equal(new double?[] { 21, 22, 23, 24, 25, 26 },
                new[] { set1[1].A, set1[1].B, set1[1].C, set1[1].D, set1[1].E, set1[1].F });

            var raisedOn1 = Raised(set1[0]);
            var raisedOn2 = Raised(set2[1]);
            // A write through the set-one row must land in the paired set-two row and raise A on
            // both rows.
            set1[0].A = 42;

            Assert.Equal(42, set2[1].A);
            // set2[0] holds Day2, so it keeps its own 21.
            Assert.Equal(21, set2[0].A);
            Assert.Contains("A", raisedOn1);
            Assert.Contains("A", raisedOn2);
        }

        [Fact]
        public void AddSourceKeepsTheEarlierLinkWithoutAMatchAndTakesTheFirstOfTwo()
        {
            var row = new DataStruct1 { Date = Day1 };
            // Both rows carry Day1, and the first one, with A = 1, is the one linked.
            row.AddSource2(new List<DataStruct2>
            {
                new DataStruct2 { Date = Day1, A = 1 },
                new DataStruct2 { Date = Day1, A = 2 },
            });
            Assert.Equal(1, row.A);

            // This list has no Day1 row, so the earlier link stays in place.
            row.AddSource2(new List<DataStruct2> { new DataStruct2 { Date = Day2, A = 3 } });
            Assert.Equal(1, row.A);
        }

        [Fact]
        public void UnlinkedSetOneRowThrowsOnRead()
        {
            var row = new DataStruct1 { Date = Day1 };
            // Before any AddSource call, a read throws NullReferenceException, and the test pins
            // that.
            Assert.Throws<NullReferenceException>(() => row.A);
        }
        #endregion

        #region Columns
        [Fact]
        public void EachOfTheHundredAndFourColumnsKeepsItsOwnValue()
        {
            // Finds the columns by reflection. The count of 104 must change whenever a double?
            // property is added or removed.
            var columns = typeof(DataStruct).GetProperties().Where(p => p.PropertyType == typeof(double?)).ToList();
            Assert.Equal(104, columns.Count);

            var row = new DataStruct();
            // Writing i into column i and reading it back catches two properties that share one
            // backing value.
            for (int i = 0; i < columns.Count; i++)
                columns[i].SetValue(row, (double?)i);
            for (int i = 0; i < columns.Count; i++)
                Assert.True(i == (double?)columns[i].GetValue(row), columns[i].Name);
        }

        [Fact]
        public void SetTwoComputesDToKAndNullFlowsThrough()
        {
            var row = new DataStruct2 { A = 1, B = 2, C = 3 };
            // With A = 1, B = 2 and C = 3, these are the expected computed values. Setting A to
            // null below makes every one of them null.
            Assert.Equal(new double?[] { 3, 4, 7, 10, 17, 27, 31, 58 },
                new[] { row.D, row.E, row.F, row.G, row.H, row.I, row.J, row.K });

            row.A = null;
            Assert.All(new[] { row.D, row.E, row.F, row.G, row.H, row.I, row.J, row.K }, Assert.Null);
        }

        [Fact]
        public void SettingBOrCRaisesTheComputedColumnsThatDependOnIt()
        {
            var row = new DataStruct2 { A = 1, B = 2, C = 3 };
            var raised = Raised(row);

            row.B = 5;
            // Assert.Equal compares lists in order. B is raised first and then its dependents, so
            // D depends on B but not on E, while E depends on C.
            Assert.Equal(new[] { "B", "D", "F", "G", "H", "I", "J", "K" }, raised);

            raised.Clear();
            row.C = 5;
            Assert.Equal(new[] { "C", "E", "F", "G", "H", "I", "J", "K" }, raised);
        }
        #endregion

        #region Summary
        [Fact]
        public void CustomAggregateLabelsOnlyTheSumAndAverageColumns()
        {
            var aggregate = new CustomAggregate();
            // The aggregate stores the summary name in the property whose descriptor it is given.
            // Here, Sum goes into Date_Text_Sum and Date_Text_Avg stays null.
            var calculate = ((ISummaryAggregate)aggregate).CalculateAggregateFunc();
            var properties = TypeDescriptor.GetProperties(typeof(CustomAggregate));

            calculate(new List<DataStruct>(), "Sum", properties["Date_Text_Sum"]);
            Assert.Equal("Sum", aggregate.Date_Text_Sum);
            Assert.Null(aggregate.Date_Text_Avg);

            calculate(new List<DataStruct>(), "Average", properties["Date_Text_Avg"]);
            Assert.Equal("Average", aggregate.Date_Text_Avg);

            // A descriptor from DataStruct instead of CustomAggregate leaves both labels null.
            var other = new CustomAggregate();
            ((ISummaryAggregate)other).CalculateAggregateFunc()(new List<DataStruct>(), "A", TypeDescriptor.GetProperties(typeof(DataStruct))["A"]);
            Assert.Null(other.Date_Text_Sum);
            Assert.Null(other.Date_Text_Avg);
        }
        #endregion
    }
}
