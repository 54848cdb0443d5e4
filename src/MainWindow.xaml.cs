/*
 * Builds three tables of 62 dated rows filled with random numbers, links them to one another, and
 * shows each in its own grid when the window's load handler runs. The window's handler creates one
 * random generator and one timestamp and passes both to a generator method per table, so row i of
 * every table carries the same date. After all three lists exist, each row of the first two tables
 * is handed references to the other tables. Only then are the lists bound to grid1, grid2 and
 * grid3. The three list fields hold the data the grids show and stay null until the handler has
 * run.
 */
using Syncfusion.UI.Xaml.Grid;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Test.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        #region Declare Variable
        /// <summary>
        /// Rows shown in grid1; each row also holds links to TableData2 and TableData3 once
        /// LoadData has run. Null before then. Each run of LoadData replaces the list with a new
        /// one.
        /// </summary>
        public List<DataStruct1> TableData1;
        /// <summary>
        /// Rows shown in grid2; each row is linked to TableData1 and TableData3 by LoadData.
        /// </summary>
        public List<DataStruct2> TableData2;
        /// <summary>
        /// Rows shown in grid3; LoadData links nothing into these rows, but the rows of the other
        /// two tables refer to this list.
        /// </summary>
        public List<DataStruct3> TableData3;
        #endregion

        #region Constructor
        /// <summary>
        /// Only builds the visual tree from markup; the tables are filled later by LoadData, so
        /// grid1, grid2 and grid3 start with no items source from this class.
        /// </summary>
        public MainWindow()
        {
            // Must run first: it creates the grid1, grid2 and grid3 fields that LoadData later
            // binds.
            InitializeComponent();
        }
        #endregion

        #region Event
        /// <summary>
        /// Its signature fits a routed-event handler. Each call makes new data and rebinds all
        /// three grids, so the earlier lists and their cross-links are dropped. The steps run in a
        /// fixed order: generate all lists, then link them, then bind them.
        /// </summary>
        private void LoadData(object sender, RoutedEventArgs e)
        {
            // One generator is shared by all three tables. The draws therefore come from one
            // sequence in call order: table 1 takes 62 rows × 98 draws, then table 2 takes 62 ×
            // 96, then table 3 takes 62 × 104. Creating a separate default-seeded Random for each
            // table could, on older runtimes, give identical sequences.
            Random rnd = new Random();
            // Captured once so that all three tables count days from the same instant. Row i of
            // each table has the same Date, including the current time of day.
            DateTime Date = DateTime.Now;

            // All three lists must be complete before the linking loops below, because AddSource1
            // is given TableData1 while other rows still refer to the lists being built.
            TableData1 = GenerateData1(rnd, Date);
            TableData2 = GenerateData2(rnd, Date);
            TableData3 = GenerateData3(rnd, Date);

            // Each row receives the whole second and third lists, not one matching row. Rows are
            // linked by reference to these lists, so later edits to a list are seen by every row
            // that holds it.
            foreach (var item in TableData1)
            {
                item.AddSource2(TableData2);
                item.AddSource3(TableData3);
            }
            // This is the same linking for the second table, pointing back at the first and at the
            // third. The third table's rows get no links here.
            foreach (var item in TableData2)
            {
                item.AddSource1(TableData1);
                item.AddSource3(TableData3);
            }

            // Binding comes after linking, so the grids read rows whose links are already in
            // place.
            grid1.ItemsSource = TableData1;
            grid2.ItemsSource = TableData2;
            grid3.ItemsSource = TableData3;
        }
        #endregion

        #region Method
        /// <summary>
        /// Creates 62 rows dated one to 62 days after Date and keeps the time of day. For example,
        /// with Date at 10:30 on day D, row 1 is D+1 at 10:30 and row 62 is D+62 at 10:30. Each row
        /// gets 98 random values, for columns G through CZ; A to F are not assigned here.
        /// </summary>
        private List<DataStruct1> GenerateData1(Random rnd, DateTime Date)
        {
            List<DataStruct1> Data = new List<DataStruct1>();

            // Starts at 1 and includes 62, giving 62 rows whose dates begin the day after Date,
            // not on Date itself.
            for(int i=1; i<= 62; i++ )
            {
                // Object-initializer assignments run left to right, so each row takes its draws
                // from rnd in the order G, H, … CZ. Next(1, 999999) excludes its upper bound and
                // returns 1 to 999998. Scaling by 0.95 gives a double from 0.95 to 949998.1, for
                // example 100 → 95.0. No value is ever zero or negative.
                Data.Add(new DataStruct1 { Date = Date.AddDays(i),
                    G = rnd.Next(1, 999999) * 0.95, H = rnd.Next(1, 999999) * 0.95, I = rnd.Next(1, 999999) * 0.95, J = rnd.Next(1, 999999) * 0.95, K = rnd.Next(1, 999999) * 0.95, L = rnd.Next(1, 999999) * 0.95, M = rnd.Next(1, 999999) * 0.95, N = rnd.Next(1, 999999) * 0.95, O = rnd.Next(1, 999999) * 0.95, P = rnd.Next(1, 999999) * 0.95, Q = rnd.Next(1, 999999) * 0.95, R = rnd.Next(1, 999999) * 0.95, S = rnd.Next(1, 999999) * 0.95, T = rnd.Next(1, 999999) * 0.95, U = rnd.Next(1, 999999) * 0.95,
                    V = rnd.Next(1, 999999) * 0.95, W = rnd.Next(1, 999999) * 0.95, X = rnd.Next(1, 999999) * 0.95, Y = rnd.Next(1, 999999) * 0.95, Z = rnd.Next(1, 999999) * 0.95, AA = rnd.Next(1, 999999) * 0.95, AB = rnd.Next(1, 999999) * 0.95, AC = rnd.Next(1, 999999) * 0.95, AD = rnd.Next(1, 999999) * 0.95, AE = rnd.Next(1, 999999) * 0.95, AF = rnd.Next(1, 999999) * 0.95, AG = rnd.Next(1, 999999) * 0.95, AH = rnd.Next(1, 999999) * 0.95, AI = rnd.Next(1, 999999) * 0.95, AJ = rnd.Next(1, 999999) * 0.95,
                    AK = rnd.Next(1, 999999) * 0.95, AL = rnd.Next(1, 999999) * 0.95, AM = rnd.Next(1, 999999) * 0.95, AN = rnd.Next(1, 999999) * 0.95, AO = rnd.Next(1, 999999) * 0.95, AP = rnd.Next(1, 999999) * 0.95, AQ = rnd.Next(1, 999999) * 0.95, AR = rnd.Next(1, 999999) * 0.95, AS = rnd.Next(1, 999999) * 0.95, AT = rnd.Next(1, 999999) * 0.95, AU = rnd.Next(1, 999999) * 0.95, AV = rnd.Next(1, 999999) * 0.95, AW = rnd.Next(1, 999999) * 0.95, AX = rnd.Next(1, 999999) * 0.95, AY = rnd.Next(1, 999999) * 0.95,
                    AZ = rnd.Next(1, 999999) * 0.95, BA = rnd.Next(1, 999999) * 0.95, BB = rnd.Next(1, 999999) * 0.95, BC = rnd.Next(1, 999999) * 0.95, BD = rnd.Next(1, 999999) * 0.95, BE = rnd.Next(1, 999999) * 0.95, BF = rnd.Next(1, 999999) * 0.95, BG = rnd.Next(1, 999999) * 0.95, BH = rnd.Next(1, 999999) * 0.95, BI = rnd.Next(1, 999999) * 0.95, BJ = rnd.Next(1, 999999) * 0.95, BK = rnd.Next(1, 999999) * 0.95, BL = rnd.Next(1, 999999) * 0.95, BM = rnd.Next(1, 999999) * 0.95, BN = rnd.Next(1, 999999) * 0.95,
                    BO = rnd.Next(1, 999999) * 0.95, BP = rnd.Next(1, 999999) * 0.95, BQ = rnd.Next(1, 999999) * 0.95, BR = rnd.Next(1, 999999) * 0.95, BS = rnd.Next(1, 999999) * 0.95, BT = rnd.Next(1, 999999) * 0.95, BU = rnd.Next(1, 999999) * 0.95, BV = rnd.Next(1, 999999) * 0.95, BW = rnd.Next(1, 999999) * 0.95, BX = rnd.Next(1, 999999) * 0.95, BY = rnd.Next(1, 999999) * 0.95, BZ = rnd.Next(1, 999999) * 0.95, CA = rnd.Next(1, 999999) * 0.95, CB = rnd.Next(1, 999999) * 0.95, CC = rnd.Next(1, 999999) * 0.95,
                    CD = rnd.Next(1, 999999) * 0.95, CE = rnd.Next(1, 999999) * 0.95, CF = rnd.Next(1, 999999) * 0.95, CG = rnd.Next(1, 999999) * 0.95, CH = rnd.Next(1, 999999) * 0.95, CI = rnd.Next(1, 999999) * 0.95, CJ = rnd.Next(1, 999999) * 0.95, CK = rnd.Next(1, 999999) * 0.95, CL = rnd.Next(1, 999999) * 0.95, CM = rnd.Next(1, 999999) * 0.95, CN = rnd.Next(1, 999999) * 0.95, CO = rnd.Next(1, 999999) * 0.95, CP = rnd.Next(1, 999999) * 0.95, CQ = rnd.Next(1, 999999) * 0.95, CR = rnd.Next(1, 999999) * 0.95,
                    CS = rnd.Next(1, 999999) * 0.95, CT = rnd.Next(1, 999999) * 0.95, CU = rnd.Next(1, 999999) * 0.95, CV = rnd.Next(1, 999999) * 0.95, CW = rnd.Next(1, 999999) * 0.95, CX = rnd.Next(1, 999999) * 0.95, CY = rnd.Next(1, 999999) * 0.95, CZ = rnd.Next(1, 999999) * 0.95,
                });
            }

            return Data;
        }
        /// <summary>
        /// Uses the same 62-row layout and date rule as GenerateData1, with 96 random values per
        /// row. It fills A, B and C, then L through CZ, and leaves D through K unassigned. Because
        /// it draws from the same rnd after GenerateData1, its values continue that sequence rather
        /// than repeating it.
        /// </summary>
        private List<DataStruct2> GenerateData2(Random rnd, DateTime Date)
        {
            List<DataStruct2> Data = new List<DataStruct2>();

            // Uses the same 1..62 inclusive range as the other generators, so all three tables
            // have 62 rows with matching dates at each index.
            for (int i = 1; i <= 62; i++)
            {
                // Each property takes one draw, in the order written, scaled into the range 0.95
                // to 949998.1 as in GenerateData1.
                Data.Add(new DataStruct2
                {
                    Date = Date.AddDays(i),
                    A = rnd.Next(1, 999999) * 0.95,
                    B = rnd.Next(1, 999999) * 0.95,
                    C = rnd.Next(1, 999999) * 0.95,
                    L = rnd.Next(1, 999999) * 0.95,
                    M = rnd.Next(1, 999999) * 0.95,
                    N = rnd.Next(1, 999999) * 0.95,
                    O = rnd.Next(1, 999999) * 0.95,
                    P = rnd.Next(1, 999999) * 0.95,
                    Q = rnd.Next(1, 999999) * 0.95,
                    R = rnd.Next(1, 999999) * 0.95,
                    S = rnd.Next(1, 999999) * 0.95,
                    T = rnd.Next(1, 999999) * 0.95,
                    U = rnd.Next(1, 999999) * 0.95,
                    V = rnd.Next(1, 999999) * 0.95,
                    W = rnd.Next(1, 999999) * 0.95,
                    X = rnd.Next(1, 999999) * 0.95,
                    Y = rnd.Next(1, 999999) * 0.95,
                    Z = rnd.Next(1, 999999) * 0.95,
                    AA = rnd.Next(1, 999999) * 0.95,
                    AB = rnd.Next(1, 999999) * 0.95,
                    AC = rnd.Next(1, 999999) * 0.95,
                    AD = rnd.Next(1, 999999) * 0.95,
                    AE = rnd.Next(1, 999999) * 0.95,
                    AF = rnd.Next(1, 999999) * 0.95,
                    AG = rnd.Next(1, 999999) * 0.95,
                    AH = rnd.Next(1, 999999) * 0.95,
                    AI = rnd.Next(1, 999999) * 0.95,
                    AJ = rnd.Next(1, 999999) * 0.95,
                    AK = rnd.Next(1, 999999) * 0.95,
                    AL = rnd.Next(1, 999999) * 0.95,
                    AM = rnd.Next(1, 999999) * 0.95,
                    AN = rnd.Next(1, 999999) * 0.95,
                    AO = rnd.Next(1, 999999) * 0.95,
                    AP = rnd.Next(1, 999999) * 0.95,
                    AQ = rnd.Next(1, 999999) * 0.95,
                    AR = rnd.Next(1, 999999) * 0.95,
                    AS = rnd.Next(1, 999999) * 0.95,
                    AT = rnd.Next(1, 999999) * 0.95,
                    AU = rnd.Next(1, 999999) * 0.95,
                    AV = rnd.Next(1, 999999) * 0.95,
                    AW = rnd.Next(1, 999999) * 0.95,
                    AX = rnd.Next(1, 999999) * 0.95,
                    AY = rnd.Next(1, 999999) * 0.95,
                    AZ = rnd.Next(1, 999999) * 0.95,
                    BA = rnd.Next(1, 999999) * 0.95,
                    BB = rnd.Next(1, 999999) * 0.95,
                    BC = rnd.Next(1, 999999) * 0.95,
                    BD = rnd.Next(1, 999999) * 0.95,
                    BE = rnd.Next(1, 999999) * 0.95,
                    BF = rnd.Next(1, 999999) * 0.95,
                    BG = rnd.Next(1, 999999) * 0.95,
                    BH = rnd.Next(1, 999999) * 0.95,
                    BI = rnd.Next(1, 999999) * 0.95,
                    BJ = rnd.Next(1, 999999) * 0.95,
                    BK = rnd.Next(1, 999999) * 0.95,
                    BL = rnd.Next(1, 999999) * 0.95,
                    BM = rnd.Next(1, 999999) * 0.95,
                    BN = rnd.Next(1, 999999) * 0.95,
                    BO = rnd.Next(1, 999999) * 0.95,
                    BP = rnd.Next(1, 999999) * 0.95,
                    BQ = rnd.Next(1, 999999) * 0.95,
                    BR = rnd.Next(1, 999999) * 0.95,
                    BS = rnd.Next(1, 999999) * 0.95,
                    BT = rnd.Next(1, 999999) * 0.95,
                    BU = rnd.Next(1, 999999) * 0.95,
                    BV = rnd.Next(1, 999999) * 0.95,
                    BW = rnd.Next(1, 999999) * 0.95,
                    BX = rnd.Next(1, 999999) * 0.95,
                    BY = rnd.Next(1, 999999) * 0.95,
                    BZ = rnd.Next(1, 999999) * 0.95,
                    CA = rnd.Next(1, 999999) * 0.95,
                    CB = rnd.Next(1, 999999) * 0.95,
                    CC = rnd.Next(1, 999999) * 0.95,
                    CD = rnd.Next(1, 999999) * 0.95,
                    CE = rnd.Next(1, 999999) * 0.95,
                    CF = rnd.Next(1, 999999) * 0.95,
                    CG = rnd.Next(1, 999999) * 0.95,
                    CH = rnd.Next(1, 999999) * 0.95,
                    CI = rnd.Next(1, 999999) * 0.95,
                    CJ = rnd.Next(1, 999999) * 0.95,
                    CK = rnd.Next(1, 999999) * 0.95,
                    CL = rnd.Next(1, 999999) * 0.95,
                    CM = rnd.Next(1, 999999) * 0.95,
                    CN = rnd.Next(1, 999999) * 0.95,
                    CO = rnd.Next(1, 999999) * 0.95,
                    CP = rnd.Next(1, 999999) * 0.95,
                    CQ = rnd.Next(1, 999999) * 0.95,
                    CR = rnd.Next(1, 999999) * 0.95,
                    CS = rnd.Next(1, 999999) * 0.95,
                    CT = rnd.Next(1, 999999) * 0.95,
                    CU = rnd.Next(1, 999999) * 0.95,
                    CV = rnd.Next(1, 999999) * 0.95,
                    CW = rnd.Next(1, 999999) * 0.95,
                    CX = rnd.Next(1, 999999) * 0.95,
                    CY = rnd.Next(1, 999999) * 0.95,
                    CZ = rnd.Next(1, 999999) * 0.95,
                });
            }

            return Data;
        }
        /// <summary>
        /// Builds the third table with the same 62 dated rows. It fills every column from A through
        /// CZ, 104 random values per row, and is called last, so its draws come after those of the
        /// first two tables.
        /// </summary>
        private List<DataStruct3> GenerateData3(Random rnd, DateTime Date)
        {
            List<DataStruct3> Data = new List<DataStruct3>();

            for (int i = 1; i <= 62; i++)
            {
                // Assigned top to bottom, A first and CZ last, using the same scaling and range as
                // the other tables.
                Data.Add(new DataStruct3
                {
                    Date = Date.AddDays(i),
                    A = rnd.Next(1, 999999) * 0.95,
                    B = rnd.Next(1, 999999) * 0.95,
                    C = rnd.Next(1, 999999) * 0.95,
                    D = rnd.Next(1, 999999) * 0.95,
                    E = rnd.Next(1, 999999) * 0.95,
                    F = rnd.Next(1, 999999) * 0.95,
                    G = rnd.Next(1, 999999) * 0.95,
                    H = rnd.Next(1, 999999) * 0.95,
                    I = rnd.Next(1, 999999) * 0.95,
                    J = rnd.Next(1, 999999) * 0.95,
                    K = rnd.Next(1, 999999) * 0.95,
                    L = rnd.Next(1, 999999) * 0.95,
                    M = rnd.Next(1, 999999) * 0.95,
                    N = rnd.Next(1, 999999) * 0.95,
                    O = rnd.Next(1, 999999) * 0.95,
                    P = rnd.Next(1, 999999) * 0.95,
                    Q = rnd.Next(1, 999999) * 0.95,
                    R = rnd.Next(1, 999999) * 0.95,
                    S = rnd.Next(1, 999999) * 0.95,
                    T = rnd.Next(1, 999999) * 0.95,
                    U = rnd.Next(1, 999999) * 0.95,
                    V = rnd.Next(1, 999999) * 0.95,
                    W = rnd.Next(1, 999999) * 0.95,
                    X = rnd.Next(1, 999999) * 0.95,
                    Y = rnd.Next(1, 999999) * 0.95,
                    Z = rnd.Next(1, 999999) * 0.95,
                    AA = rnd.Next(1, 999999) * 0.95,
                    AB = rnd.Next(1, 999999) * 0.95,
                    AC = rnd.Next(1, 999999) * 0.95,
                    AD = rnd.Next(1, 999999) * 0.95,
                    AE = rnd.Next(1, 999999) * 0.95,
                    AF = rnd.Next(1, 999999) * 0.95,
                    AG = rnd.Next(1, 999999) * 0.95,
                    AH = rnd.Next(1, 999999) * 0.95,
                    AI = rnd.Next(1, 999999) * 0.95,
                    AJ = rnd.Next(1, 999999) * 0.95,
                    AK = rnd.Next(1, 999999) * 0.95,
                    AL = rnd.Next(1, 999999) * 0.95,
                    AM = rnd.Next(1, 999999) * 0.95,
                    AN = rnd.Next(1, 999999) * 0.95,
                    AO = rnd.Next(1, 999999) * 0.95,
                    AP = rnd.Next(1, 999999) * 0.95,
                    AQ = rnd.Next(1, 999999) * 0.95,
                    AR = rnd.Next(1, 999999) * 0.95,
                    AS = rnd.Next(1, 999999) * 0.95,
                    AT = rnd.Next(1, 999999) * 0.95,
                    AU = rnd.Next(1, 999999) * 0.95,
                    AV = rnd.Next(1, 999999) * 0.95,
                    AW = rnd.Next(1, 999999) * 0.95,
                    AX = rnd.Next(1, 999999) * 0.95,
                    AY = rnd.Next(1, 999999) * 0.95,
                    AZ = rnd.Next(1, 999999) * 0.95,
                    BA = rnd.Next(1, 999999) * 0.95,
                    BB = rnd.Next(1, 999999) * 0.95,
                    BC = rnd.Next(1, 999999) * 0.95,
                    BD = rnd.Next(1, 999999) * 0.95,
                    BE = rnd.Next(1, 999999) * 0.95,
                    BF = rnd.Next(1, 999999) * 0.95,
                    BG = rnd.Next(1, 999999) * 0.95,
                    BH = rnd.Next(1, 999999) * 0.95,
                    BI = rnd.Next(1, 999999) * 0.95,
                    BJ = rnd.Next(1, 999999) * 0.95,
                    BK = rnd.Next(1, 999999) * 0.95,
                    BL = rnd.Next(1, 999999) * 0.95,
                    BM = rnd.Next(1, 999999) * 0.95,
                    BN = rnd.Next(1, 999999) * 0.95,
                    BO = rnd.Next(1, 999999) * 0.95,
                    BP = rnd.Next(1, 999999) * 0.95,
                    BQ = rnd.Next(1, 999999) * 0.95,
                    BR = rnd.Next(1, 999999) * 0.95,
                    BS = rnd.Next(1, 999999) * 0.95,
                    BT = rnd.Next(1, 999999) * 0.95,
                    BU = rnd.Next(1, 999999) * 0.95,
                    BV = rnd.Next(1, 999999) * 0.95,
                    BW = rnd.Next(1, 999999) * 0.95,
                    BX = rnd.Next(1, 999999) * 0.95,
                    BY = rnd.Next(1, 999999) * 0.95,
                    BZ = rnd.Next(1, 999999) * 0.95,
                    CA = rnd.Next(1, 999999) * 0.95,
                    CB = rnd.Next(1, 999999) * 0.95,
                    CC = rnd.Next(1, 999999) * 0.95,
                    CD = rnd.Next(1, 999999) * 0.95,
                    CE = rnd.Next(1, 999999) * 0.95,
                    CF = rnd.Next(1, 999999) * 0.95,
                    CG = rnd.Next(1, 999999) * 0.95,
                    CH = rnd.Next(1, 999999) * 0.95,
                    CI = rnd.Next(1, 999999) * 0.95,
                    CJ = rnd.Next(1, 999999) * 0.95,
                    CK = rnd.Next(1, 999999) * 0.95,
                    CL = rnd.Next(1, 999999) * 0.95,
                    CM = rnd.Next(1, 999999) * 0.95,
                    CN = rnd.Next(1, 999999) * 0.95,
                    CO = rnd.Next(1, 999999) * 0.95,
                    CP = rnd.Next(1, 999999) * 0.95,
                    CQ = rnd.Next(1, 999999) * 0.95,
                    CR = rnd.Next(1, 999999) * 0.95,
                    CS = rnd.Next(1, 999999) * 0.95,
                    CT = rnd.Next(1, 999999) * 0.95,
                    CU = rnd.Next(1, 999999) * 0.95,
                    CV = rnd.Next(1, 999999) * 0.95,
                    CW = rnd.Next(1, 999999) * 0.95,
                    CX = rnd.Next(1, 999999) * 0.95,
                    CY = rnd.Next(1, 999999) * 0.95,
                    CZ = rnd.Next(1, 999999) * 0.95,
                });
            }

            // The list is returned unlinked; LoadData gives the rows of the other two tables a
            // reference to it.
            return Data;
        }
        #endregion


    }
}
