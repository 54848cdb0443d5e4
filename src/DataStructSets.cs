/*
 * Links rows of three DataStruct subclasses that share a Date. DataStruct2 stores the inputs A, B
 * and C and computes D through K from them, raising change events for every column an edit
 * affects. DataStruct1 shows A to C from a paired DataStruct2 and D to F from a paired
 * DataStruct3. The AddSource methods make these pairs by scanning a list for the first row with an
 * equal Date. CustomAggregate supplies fixed summary labels to a Syncfusion summary row.
 */
using System;
using System.Collections.Generic;
using Syncfusion.Data;
using System.ComponentModel;
using System.Collections;

namespace Test.Views
{
    /// <summary>
    /// Stores nothing of its own for A to F. Until AddSource2 and AddSource3 have found rows,
    /// reading or writing these columns dereferences a null table and throws
    /// NullReferenceException.
    /// </summary>
    public class DataStruct1 : DataStruct, INotifyPropertyChanged
    {
        #region Private Members
        private DataStruct2 table2;
        private DataStruct3 table3;
        private DataStruct2 Table2 { get => table2; set => table2 = value; }
        private DataStruct3 Table3 { get => table3; set => table3 = value; }
        #endregion

        #region Public Members
        /// <summary>
        /// Declared without new, so it hides DataStruct.A. Because Table2 is typed DataStruct2, a
        /// write runs DataStruct2's setter, which raises that row's events and, once linked back by
        /// AddSource1, this row's "A".
        /// </summary>
        public double? A
        {
            get
            {
                return Table2.A;
            }
            set
            {
                Table2.A = value;
            }
        }
        public double? B
        {
            get
            {
                return Table2.B;
            }
            set
            {
                Table2.B = value;
            }
        }
        public double? C
        {
            get
            {
                return Table2.C;
            }
            set
            {
                Table2.C = value;
            }
        }
        public double? D
        {
            get
            {
                // DataStruct3 adds no members, so this reads the plain base column D of the paired
                // row, and no notification is raised on either side.
                return Table3.D;
            }
            set
            {
                Table3.D = value;
            }
        }
        public double? E
        {
            get
            {
                return Table3.E;
            }
            set
            {
                Table3.E = value;
            }
        }
        public double? F
        {
            get
            {
                return Table3.F;
            }
            set
            {
                Table3.F = value;
            }
        }
        #endregion

        /// <summary>
        /// Linear scan in which the first row with an equal Date wins and later duplicates are
        /// ignored. If none matches, Table2 keeps whatever it held, which is null at first.
        /// </summary>
        public void AddSource2(List<DataStruct2> Source)
        {
            foreach (var item in Source)
            {
                if (item.Date == Date)
                {
                    Table2 = item;
                    break;
                }
            }
        }
        public void AddSource3(List<DataStruct3> Source)
        {
            foreach (var item in Source)
            {
                if (item.Date == Date)
                {
                    Table3 = item;
                    break;
                }
            }
        }
    }
    public class DataStruct2: DataStruct, INotifyPropertyChanged
    {
        #region Private Members
        private DataStruct1 table1;
        private DataStruct3 table3;
        private double? a;
        private double? b;
        private double? c;
        private DataStruct1 Table1 { get => table1; set => table1 = value; }
        private DataStruct3 Table3 { get => table3; set => table3 = value; }
        /// <summary>
        /// A_, B_ and C_ wrap this class's own a, b and c, which are separate from the private base
        /// fields of the same names.
        /// </summary>
        private double? A_ { get => a; set => a = value; }
        #endregion

        #region Public Members

        public double? A
        {
            get
            {
                return A_;
            }
            set
            {
                A_ = value;
                // A change to A alters every computed column, since D through K all derive from A,
                // so each is re-raised for the grid; B and C re-raise the columns that derive from
                // them in the same way.
                MultiPropertyChanged("A", "D", "E", "F", "G", "H", "I", "J", "K");
                // Table1 is set only once AddSource1 has linked a row. The paired DataStruct1 is
                // told about "A" alone, not about the derived columns.
                if (Table1 != null)
                    Table1.OnPropertyChanged("A");
            }
        }
        private double? B_ { get => b; set => b = value; }
        public double? B
         {
            get
            {
                return B_;
            }
            set
            {
                B_ = value;
                // B feeds D, and D feeds F onward, but E is A + C, so E is left out.
                MultiPropertyChanged("B", "D", "F", "G", "H", "I", "J", "K");
                if (Table1 != null)
                    Table1.OnPropertyChanged("B");
            }
        }
        private double? C_ { get => c; set => c = value; }
        public double? C
        {
            get
            {
                return C_;
            }
            set
            {
                C_ = value;
                // C leaves out D, which is A + B.
                MultiPropertyChanged("C", "E", "F", "G", "H", "I", "J", "K");
                if (Table1 != null)
                    Table1.OnPropertyChanged("C");
            }
        }
        /// <summary>
        /// Uses lifted addition: if A or B is null, D is null, and that null flows into every
        /// column built on D.
        /// </summary>
        public double? D
        {
            get
            {
                return A + B;
            }
        }
        public double? E
        {
            get
            {
                return A + C;
            }
        }
        public double? F
        {
            get
            {
                return D + E;
            }
        }
        public double? G
        {
            get
            {
                return F + C;
            }
        }
        public double? H
        {
            get
            {
                return F + G;
            }
        }
        public double? I
        {
            get
            {
                return G + H;
            }
        }
        public double? J
        {
            get
            {
                return E + I;
            }
        }
        public double? K
        {
            get
            {
                // Example with A = 1, B = 2, C = 3: D = 3, E = 4, F = 7, G = 10, H = 17, I = 27, J
                // = 31, and K = 27 + 31 = 58.
                return I + J;
            }
        }
        #endregion

        /// <summary>
        /// Raises one event per name, in the order given.
        /// </summary>
        private void MultiPropertyChanged(params string[] Prop)
        {
            foreach (var item in Prop)
                OnPropertyChanged(item);
        }

        /// <summary>
        /// Makes the reverse link, so edits to A, B or C here reach the DataStruct1 row. AddSource2
        /// on that row is still needed for it to read these values.
        /// </summary>
        public void AddSource1(List<DataStruct1> Source)
        {
            foreach (var item in Source)
            {
                if (item.Date == Date)
                {
                    Table1 = item;
                    break;
                }
            }
        }
        public void AddSource3(List<DataStruct3> Source)
        {
            foreach (var item in Source)
            {
                if (item.Date == Date)
                {
                    Table3 = item;
                    break;
                }
            }
        }
    }
    public class DataStruct3 : DataStruct, INotifyPropertyChanged
    {
    }


    /// <summary>
    /// CalculateAggregateFunc is implemented explicitly, so it is reachable only through
    /// ISummaryAggregate.
    /// </summary>
    public class CustomAggregate : ISummaryAggregate
    {
        public string Date_Text_Sum { get; set; }
        public string Date_Text_Avg { get; set; }
        /// <summary>
        /// Customize summary calculation
        /// </summary>
        Action<IEnumerable, string,PropertyDescriptor> ISummaryAggregate.CalculateAggregateFunc()
        {
            // The items and property arguments are not read. Only the descriptor's name picks
            // which label to set, and any other name leaves both labels unchanged.
            return (items, property, pd) =>
            {
                if (pd.Name == "Date_Text_Sum")
                {
                    Date_Text_Sum = "Sum";
                }
                else if (pd.Name == "Date_Text_Avg")
                {
                    Date_Text_Avg = "Average";
                }
            };
        }
    }
}
