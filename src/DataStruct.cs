/*
 * Holds one dated row of data: a DateTime key, 104 nullable double columns named a through cz in
 * four runs of 26, and one string column. Each column is exposed by a property named with the same
 * letters in upper case. The properties only read and write their fields, and none of them raises
 * PropertyChanged. Change notification happens only when some caller invokes OnPropertyChanged
 * with a column name. The subclasses in DataStructSets.cs build on this: they pair rows by Date
 * and raise the event for columns they compute or forward.
 */
using System;
using System.ComponentModel;

namespace Test.Views
{
    /// <summary>
    /// Base for DataStruct1, DataStruct2 and DataStruct3. Those subclasses redeclare some columns
    /// with the same names, which hides these properties rather than overriding them. A caller
    /// holding a DataStruct reference therefore reaches the fields here, not the subclass logic.
    /// </summary>
    public class DataStruct : INotifyPropertyChanged 
    {
        /// <summary>
        /// Raised only through OnPropertyChanged below; while nothing has subscribed, the field
        /// stays null.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Public so that one row can notify on behalf of another, as DataStruct2 does for its
        /// paired DataStruct1. Prop should be the property name the listener binds to, for example
        /// "A", since the event carries nothing else.
        /// </summary>
        public void OnPropertyChanged(String Prop)
        {
            // With no handler attached the call does nothing and throws nothing.
            if (PropertyChanged != null)
            {
                // The sender is always this row, even when another object asked for the
                // notification.
                PropertyChanged(this, new PropertyChangedEventArgs(Prop));

            }
        }

        /// <summary>
        /// Left unset, this holds DateTime.MinValue, so two rows whose Date was never set compare
        /// equal when rows are paired.
        /// </summary>
        private DateTime date;
        /// <summary>
        /// Every double? column starts as null until a value is assigned. Addition on a null column
        /// in DataStruct2 yields null rather than treating it as zero.
        /// </summary>
        private double? a;
        private double? b;
        private double? c;
        private double? d;
        private double? e;
        private double? f;
        private double? g;
        private double? h;
        private double? i;
        private double? j;
        private double? k;
        private double? l;
        private double? m;
        private double? n;
        private double? o;
        private double? p;
        private double? q;
        private double? r;
        private double? s;
        private double? t;
        private double? u;
        private double? v;
        private double? w;
        private double? x;
        private double? y;
        private double? z;
        /// <summary>
        /// Second run of 26 columns, aa through az, backing the properties AA through AZ.
        /// </summary>
        private double? aa;
        private double? ab;
        private double? ac;
        private double? ad;
        private double? ae;
        private double? af;
        private double? ag;
        private double? ah;
        private double? ai;
        private double? aj;
        private double? ak;
        private double? al;
        private double? am;
        private double? an;
        private double? ao;
        private double? ap;
        private double? aq;
        private double? ar;
        /// <summary>
        /// The @ prefix lets the C# keyword as serve as a field name; the property AS reads and
        /// writes this same field.
        /// </summary>
        private double? @as;
        private double? at;
        private double? au;
        private double? av;
        private double? aw;
        private double? ax;
        private double? ay;
        private double? az;
        /// <summary>
        /// Third run of 26 columns, ba through bz.
        /// </summary>
        private double? ba;
        private double? bb;
        private double? bc;
        private double? bd;
        private double? be;
        private double? bf;
        private double? bg;
        private double? bh;
        private double? bi;
        private double? bj;
        private double? bk;
        private double? bl;
        private double? bm;
        private double? bn;
        private double? bo;
        private double? bp;
        private double? bq;
        private double? br;
        private double? bs;
        private double? bt;
        private double? bu;
        private double? bv;
        private double? bw;
        private double? bx;
        private double? by;
        private double? bz;
        /// <summary>
        /// Fourth run, ca through cz, the last of the numeric columns.
        /// </summary>
        private double? ca;
        private double? cb;
        private double? cc;
        private double? cd;
        private double? ce;
        private double? cf;
        private double? cg;
        private double? ch;
        private double? ci;
        private double? cj;
        private double? ck;
        private double? cl;
        private double? cm;
        private double? cn;
        private double? co;
        private double? cp;
        private double? cq;
        private double? cr;
        private double? cs;
        private double? ct;
        private double? cu;
        private double? cv;
        private double? cw;
        private double? cx;
        private double? cy;
        private double? cz;
        /// <summary>
        /// The one text column; it stays null until XX is assigned.
        /// </summary>
        private string xx;

        /// <summary>
        /// The key that the AddSource methods compare with ==, which matches DateTime values on
        /// their ticks alone. Setting it raises no notification and does not re-pair rows already
        /// linked.
        /// </summary>
        public DateTime Date { get { return date; } set { date = value; } }    

        /// <summary>
        /// Each column maps straight to the field of the same name in lower case.
        /// </summary>
        public double? A { get { return a; } set { a = value; } }
        /// <summary>
        /// Like A, the properties B through Z are plain storage here. DataStruct1 redeclares A to F
        /// and DataStruct2 redeclares A to K with their own behaviour.
        /// </summary>
        public double? B { get { return b; } set { b = value; } }
        public double? C { get { return c; } set { c = value; } }
        public double? D { get { return d; } set { d = value; } }
        public double? E { get { return e; } set { e = value; } }
        public double? F { get { return f; } set { f = value; } }
        public double? G { get { return g; } set { g = value; } }
        public double? H { get { return h; } set { h = value; } }
        public double? I { get { return i; } set { i = value; } }
        public double? J { get { return j; } set { j = value; } }
        public double? K { get { return k; } set { k = value; } }
        public double? L { get { return l; } set { l = value; } }
        public double? M { get { return m; } set { m = value; } }
        public double? N { get { return n; } set { n = value; } }
        public double? O { get { return o; } set { o = value; } }
        public double? P { get { return p; } set { p = value; } }
        public double? Q { get { return q; } set { q = value; } }
        public double? R { get { return r; } set { r = value; } }
        public double? S { get { return s; } set { s = value; } }
        public double? T { get { return t; } set { t = value; } }
        public double? U { get { return u; } set { u = value; } }
        public double? V { get { return v; } set { v = value; } }
        public double? W { get { return w; } set { w = value; } }
        public double? X { get { return x; } set { x = value; } }
        public double? Y { get { return y; } set { y = value; } }
        public double? Z { get { return z; } set { z = value; } }

        /// <summary>
        /// Neither DataStruct1 nor DataStruct2 redeclares AA through CZ, so these always act as
        /// plain storage.
        /// </summary>
        public double? AA { get { return aa; } set { aa = value; } }
        public double? AB { get { return ab; } set { ab = value; } }
        public double? AC { get { return ac; } set { ac = value; } }
        public double? AD { get { return ad; } set { ad = value; } }
        public double? AE { get { return ae; } set { ae = value; } }
        public double? AF { get { return af; } set { af = value; } }
        public double? AG { get { return ag; } set { ag = value; } }
        public double? AH { get { return ah; } set { ah = value; } }
        public double? AI { get { return ai; } set { ai = value; } }
        public double? AJ { get { return aj; } set { aj = value; } }
        public double? AK { get { return ak; } set { ak = value; } }
        public double? AL { get { return al; } set { al = value; } }
        public double? AM { get { return am; } set { am = value; } }
        public double? AN { get { return an; } set { an = value; } }
        public double? AO { get { return ao; } set { ao = value; } }
        public double? AP { get { return ap; } set { ap = value; } }
        public double? AQ { get { return aq; } set { aq = value; } }
        public double? AR { get { return ar; } set { ar = value; } }
        public double? AS { get { return @as; } set { @as = value; } }
        public double? AT { get { return at; } set { at = value; } }
        public double? AU { get { return au; } set { au = value; } }
        public double? AV { get { return av; } set { av = value; } }
        public double? AW { get { return aw; } set { aw = value; } }
        public double? AX { get { return ax; } set { ax = value; } }
        public double? AY { get { return ay; } set { ay = value; } }
        public double? AZ { get { return az; } set { az = value; } }
        public double? BA { get { return ba; } set { ba = value; } }
        public double? BB { get { return bb; } set { bb = value; } }
        public double? BC { get { return bc; } set { bc = value; } }
        public double? BD { get { return bd; } set { bd = value; } }
        public double? BE { get { return be; } set { be = value; } }
        public double? BF { get { return bf; } set { bf = value; } }
        public double? BG { get { return bg; } set { bg = value; } }
        public double? BH { get { return bh; } set { bh = value; } }
        public double? BI { get { return bi; } set { bi = value; } }
        public double? BJ { get { return bj; } set { bj = value; } }
        public double? BK { get { return bk; } set { bk = value; } }
        public double? BL { get { return bl; } set { bl = value; } }
        public double? BM { get { return bm; } set { bm = value; } }
        public double? BN { get { return bn; } set { bn = value; } }
        public double? BO { get { return bo; } set { bo = value; } }
        public double? BP { get { return bp; } set { bp = value; } }
        public double? BQ { get { return bq; } set { bq = value; } }
        public double? BR { get { return br; } set { br = value; } }
        public double? BS { get { return bs; } set { bs = value; } }
        public double? BT { get { return bt; } set { bt = value; } }
        public double? BU { get { return bu; } set { bu = value; } }
        public double? BV { get { return bv; } set { bv = value; } }
        public double? BW { get { return bw; } set { bw = value; } }
        public double? BX { get { return bx; } set { bx = value; } }
        public double? BY { get { return by; } set { by = value; } }
        public double? BZ { get { return bz; } set { bz = value; } }

        /// <summary>
        /// The CA to CZ properties mirror the fields ca to cz one to one.
        /// </summary>
        public double? CA { get { return ca; } set { ca = value; } }
        public double? CB { get { return cb; } set { cb = value; } }
        public double? CC { get { return cc; } set { cc = value; } }
        public double? CD { get { return cd; } set { cd = value; } }
        public double? CE { get { return ce; } set { ce = value; } }
        public double? CF { get { return cf; } set { cf = value; } }
        public double? CG { get { return cg; } set { cg = value; } }
        public double? CH { get { return ch; } set { ch = value; } }
        public double? CI { get { return ci; } set { ci = value; } }
        public double? CJ { get { return cj; } set { cj = value; } }
        public double? CK { get { return ck; } set { ck = value; } }
        public double? CL { get { return cl; } set { cl = value; } }
        public double? CM { get { return cm; } set { cm = value; } }
        public double? CN { get { return cn; } set { cn = value; } }
        public double? CO { get { return co; } set { co = value; } }
        public double? CP { get { return cp; } set { cp = value; } }
        public double? CQ { get { return cq; } set { cq = value; } }
        public double? CR { get { return cr; } set { cr = value; } }
        public double? CS { get { return cs; } set { cs = value; } }
        public double? CT { get { return ct; } set { ct = value; } }
        public double? CU { get { return cu; } set { cu = value; } }
        public double? CV { get { return cv; } set { cv = value; } }
        public double? CW { get { return cw; } set { cw = value; } }
        public double? CX { get { return cx; } set { cx = value; } }
        public double? CY { get { return cy; } set { cy = value; } }
        /// <summary>
        /// Last numeric property; a new column needs both a field and a property, and it gets no
        /// notification unless a caller raises one.
        /// </summary>
        public double? CZ { get { return cz; } set { cz = value; } }


        /// <summary>
        /// Read and written like the numeric columns, but it takes no part in any computed value in
        /// the subclasses.
        /// </summary>
        public string XX { get { return xx; } set { xx = value; } }

    }


}
