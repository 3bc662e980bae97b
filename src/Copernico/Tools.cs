/*
 * Holds the static helpers used around label design and printing: typed text is normalized into
 * number or date strings with a unit symbol, lengths move between millimetres, inches and pixels,
 * and GraphicsPath outlines are offset or extruded with the nested VectorF struct. Componi
 * combines the layout values kept in EditorSettings with those conversions to paint the front and
 * rear labels into one bitmap, and it lists the texts whose font is swapped at print time. Other
 * helpers scan the labels' child controls for prompt, address and field objects, build DataTable
 * columns for the prompt dialogs, bubble-sort settings arrays in place, and dump or apply control
 * texts keyed by control name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Media;
using ThoughtWorks.QRCode.Codec;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using System.Drawing.Printing;
using System.Management;

namespace Copernico
{
    /// <summary>
    /// Tools keeps no fields of its own; what lasts between calls lives in EditorSettings, which
    /// Componi and getMessage read.
    /// </summary>
    static class Tools
    {
        /// <summary>
        /// Questa funzione verifica il valore contenuto in una textbox
        /// </summary>
        public static bool checkValue(Control controllo, double defaultValue, bool decimali = false, string simbolo = "%", bool notZero = false)
        {
            // Only a non-blank value that parses and passes the notZero test returns true; every
            // other path returns false, including the blank one that only writes the default.
            bool ret = false;
            if (controllo.Text.Trim().Length > 0)
            {
                // Lower-casing both the text and the symbol lets the symbol be stripped whatever
                // its case, e.g. "12 KG" with simbolo "kg" leaves "12" once trimmed.
                String val = controllo.Text.ToLower();
                if (!simbolo.Equals(""))
                    val = val.Replace(simbolo.ToLower(), "").Trim();
                try
                {
                    // Dots are turned into commas and the result is parsed with the current
                    // culture, so "12.5" is read as "12,5"; text that still fails to parse, such
                    // as "abc", goes to the catch block.
                    double valore = Double.Parse(val.Replace(".", ","));
                    // The text is rewritten in canonical form before the zero test, e.g. 12.4
                    // becomes "12 %", or 12.40 with the culture's decimal separator when decimali
                    // is set; with an empty simbolo the Trim drops the trailing space.
                    if (!decimali)
                        controllo.Text = (valore.ToString("0") + " " + simbolo).Trim();
                    else
                        controllo.Text = (valore.ToString("0.00") + " " + simbolo).Trim();
                    // With notZero only values above zero pass, so both 0 and negative numbers
                    // fail; the rewritten text stays in the box, and the beep and focus send the
                    // user back to it.
                    if ((!notZero) || (notZero && valore > 0))
                        ret = true;
                    else
                    {
                        SystemSounds.Beep.Play();
                        controllo.Focus();
                    }
                }
                catch
                {
                    // A value that cannot be parsed is replaced by defaultValue in the same format
                    // a valid value would get, and the call returns false.
                    if (decimali)
                        controllo.Text = (defaultValue.ToString("0.00") + " " + simbolo).Trim();
                    else
                        controllo.Text = (defaultValue.ToString("0") + " " + simbolo).Trim();
                    SystemSounds.Beep.Play();
                    controllo.Focus();
                }

            }
            else
            {
                // Blank input gets the default silently, with no beep or focus, yet still returns
                // false; only the symbol is trimmed here, so an empty simbolo leaves a trailing
                // space, e.g. "5 ".
                if (decimali)
                    controllo.Text = defaultValue.ToString("0.00") + " " + simbolo.Trim();
                else
                    controllo.Text = defaultValue.ToString("0") + " " + simbolo.Trim();

            }

            return ret;
        }

        /// <summary>
        /// Questa funzione verifica il valore fornito in input
        /// </summary>
        public static String checkStringValue(String oggetto, double defaultValue, bool decimali = false, string simbolo = "%", bool notZero = false)
        {
            // Same parsing rules as checkValue, but the canonical string is returned instead of
            // being written to a control, and no focus is moved.
            string ret = "";
            if (oggetto.Trim().Length > 0)
            {
                String val = oggetto.ToLower();
                if (!simbolo.Equals(""))
                    val = val.Replace(simbolo.ToLower(), "").Trim();
                try
                {
                    double valore = Double.Parse(val.Replace(".", ","));
                    if (!decimali)
                    {
                        // The zero test looks at the value rounded to an integer, so with notZero
                        // 0.3 counts as zero and gives the default even when decimali is set,
                        // while -5 passes because its rounded text is not "0".
                        if ((!notZero) || (notZero && !valore.ToString("0").Trim().Equals("0")))
                            ret = (valore.ToString("0") + " " + simbolo).Trim();
                        else
                            ret = (defaultValue.ToString("0") + " " + simbolo).Trim();

                    }
                    else
                        if ((!notZero) || (notZero && !valore.ToString("0").Trim().Equals("0")))
                            ret = (valore.ToString("0.00") + " " + simbolo).Trim();
                        else
                            ret = (defaultValue.ToString("0.00") + " " + simbolo).Trim();

                }
                catch
                {
                    // Unparseable text yields the default and a beep; with no control involved
                    // there is nothing to focus.
                    if (decimali)
                        ret = (defaultValue.ToString("0.00") + " " + simbolo).Trim();
                    else
                        ret = (defaultValue.ToString("0") + " " + simbolo).Trim();
                    SystemSounds.Beep.Play();
                }

            }
            else
            {
                // Blank input takes its format from notZero rather than decimali: with notZero the
                // default gets two decimals, e.g. 5 gives "5.00 %" in the culture's format,
                // otherwise no decimals.
                if (notZero)
                    ret = defaultValue.ToString("0.00") + " " + simbolo.Trim();
                else
                    ret = defaultValue.ToString("0") + " " + simbolo.Trim();

            }
            return ret;
        }

        /// <summary>
        /// Questa funzione verifica il valore data fornito in input
        /// </summary>
        public static String checkStringDate(String oggetto, DateTime defaultValue)
        {
            // Blank input returns an empty string, not the default; only non-blank text that fails
            // to parse falls back to defaultValue.
            string ret = "";
            if (oggetto.Trim().Length > 0)
            {
                String val = oggetto.ToLower();
                try
                {
                    // Dashes become slashes before parsing with the current culture, and the
                    // result is written back as the culture's short date, so any time part in the
                    // input is dropped.
                    ret = DateTime.Parse(val.Replace("-", "/")).ToShortDateString();
                }
                catch 
                {
                    ret = defaultValue.ToShortDateString();
                }
            }
            return ret;
        }

        #region unumi di misura

        public static double MMToIN(double Mm)
        {
            // Converts by the factor 0.630 / 16, so 16 mm gives 0.63; INToMM applies the inverse
            // and PXToIN and INToPX chain through both.
            return Mm * 0.630 / 16;
        }

        /// <summary>
        /// Mono's NumericUpDown leaves typed digits out of Value until a spin button is pressed;
        /// they are taken here as .NET does when the box is left: a number outside the range is
        /// brought to its nearest end, other text is ignored.
        /// </summary>
        public static void confermaTesto(NumericUpDown num)
        {
            // E.g. with Minimum 0 and Maximum 100 the text "150" sets Value to 100 and "-3" sets
            // it to 0; TryParse reads the text with the current culture.
            decimal valore;
            if (Decimal.TryParse(num.Text, out valore))
                num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, valore));
        }

        public static float MMToPX(double Mm, int res = 96)
        {
            // Millimetres go to centimetres, then inches, then pixels at res dots per inch: 25.4
            // mm gives 96 px at the default 96, and 10 mm gives about 78.74 px at 200.
            return (float)((Mm / 10) / 2.54 * res);
        }

        public static double PXToMM(float Px, int res = 96)
        {
            // Inverse of MMToPX: 96 px at 96 dpi gives 25.4 mm, and the result is narrowed to
            // float before being returned as double.
            return (float)Px / res * 2.54 * 10;
        }

        public static float PXToIN(float Px, int res = 96)
        {
            // Chains PXToMM and MMToIN, so 96 px at 96 dpi gives 25.4 mm and then 25.4 × 0.630 /
            // 16, about 1.0001, returned as float.
            return (float)MMToIN(PXToMM(Px, res));
        }

        public static double INToMM(double In)
        {
            // Inverse of MMToIN: 0.63 gives 16 mm.
            return In * 16 / 0.630;
        }

        public static float INToPX(double In, int res = 96)
        {
            // Chains INToMM and MMToPX: 1 gives about 25.397 mm, which is about 95.99 px at 96
            // dpi.
            return MMToPX(INToMM(In), res);
        }
        #endregion

        #region Methodi per l'esrusione delle linee

        /// <summary>
        /// Returns a new path whose points are each moved by the private Offset overload from their
        /// neighbours. It reuses PathTypes, so figure starts, closes and curve markers stay where
        /// they were, and the sign of offset picks the side.
        /// </summary>
        public static GraphicsPath Offset(GraphicsPath path, float offset)
        {
            if (path == null)
                throw new ArgumentNullException("path");
            // At least two points are needed, because the neighbour lookups mirror a point across
            // its one neighbour when an open subpath has no other.
            if (path.PointCount < 2)
                throw new ArgumentException(null, "path");
            // Create offsetted points
            var translated = new PointF[path.PointCount];
            for (int i = 0; i < path.PointCount; i++)
            {
                var point = path.PathPoints[i];
                // Neighbours come from the point's own subpath: a start wraps to its subpath's
                // closing point, a close wraps to its start, and the ends of an open subpath get a
                // mirrored point.
                var prev = GetPreviousPoint(path, i);
                var next = GetNextPoint(path, i);
                var offsetPoint = Offset(prev, point, next, offset);
                translated[i] = offsetPoint;
            }
            return new GraphicsPath(translated, path.PathTypes);
        }

        /// <summary>
        /// Scans forward from index + 1 for the first point flagged CloseSubpath, moves index onto
        /// it through ref, and returns null when the scan reaches the end of the path.
        /// </summary>
        private static PointF? GetClosingPoint(GraphicsPath path, ref int index)
        {
            for (int i = index + 1; i < path.PointCount; i++)
                if (IsClosingPoint(path, i))
                {
                    index = i;
                    return path.PathPoints[i];
                }

            return null;
        }

        /// <summary>
        /// Scans backward from index - 1 for the nearest Start point, moves index onto it through
        /// ref, and returns null when none lies before.
        /// </summary>
        private static PointF? GetStartingPoint(GraphicsPath path, ref int index)
        {
            for (int i = index - 1; i >= 0; i--)
                if (IsStartingPoint(path, i))
                {
                    index = i;
                    return path.PathPoints[i];
                }

            return null;
        }

        /// <summary>
        /// Returns the neighbour before index within its subpath, following the path's type bytes;
        /// the result feeds the corner calculation in Offset.
        /// </summary>
        private static PointF GetPreviousPoint(GraphicsPath path, int index)
        {
            if (IsStartingPoint(path, index))
            {
                // A start point wraps to the closing point found ahead of it, since a closed
                // figure continues from its last point to its first.
                var closingPointIndex = index;
                var closingPoint = GetClosingPoint(path, ref closingPointIndex);
                if (closingPoint.HasValue)
                {
                    // When the closing point sits on the start, using it would give a zero-length
                    // edge, so the search recurses from the closing point to take the point before
                    // it.
                    if (closingPoint.Value != path.PathPoints[index])
                        return closingPoint.Value;
                    return GetPreviousPoint(path, closingPointIndex);
                }
            }
            else return path.PathPoints[index - 1];
            // Last point in path is assumed
            var point = path.PathPoints[index];
            // Reached only for a start with no closing point after it: the next point is mirrored
            // through this one, e.g. start (0,0) with next (10,0) gives previous (-10,0), so the
            // first edge is offset as if it ran straight back.
            var next = path.PathPoints[index + 1];
            // Assuming previous point lies at second half of opposite angle
            return VectorF.Add(point, VectorF.Substract(point, next));
        }

        /// <summary>
        /// Mirror of GetPreviousPoint: a closing point wraps to its subpath's start, and a start
        /// lying on the same spot makes the search go on from the start to the point after it.
        /// </summary>
        private static PointF GetNextPoint(GraphicsPath path, int index)
        {
            if (IsClosingPoint(path, index))
            {
                var startingPointIndex = index;
                var startingPoint = GetStartingPoint(path, ref startingPointIndex);
                if (startingPoint.HasValue)
                {
                    if (startingPoint.Value != path.PathPoints[index])
                        return startingPoint.Value;
                    return GetNextPoint(path, startingPointIndex);
                }
            }
            else if ((index != path.PointCount - 1) && (!IsStartingPoint(path, index + 1)))
                return path.PathPoints[index + 1];
            // First point is assumed
            var point = path.PathPoints[index];
            // Reached for the last point of an open subpath, whether the path ends here or the
            // next point opens a new figure: the previous point is mirrored, e.g. last (10,0)
            // after (0,0) gives (20,0).
            var prev = path.PathPoints[index - 1];
            // Assuming next point lies at second half of opposite angle
            return VectorF.Add(point, VectorF.Substract(point, prev));
        }

        /// <summary>
        /// CloseSubpath is a flag bit combined with the line or curve type, so it is tested with a
        /// mask rather than by equality.
        /// </summary>
        private static bool IsClosingPoint(GraphicsPath path, int index)
        {
            return (path.PathTypes[index] & (int)PathPointType.CloseSubpath) == (int)PathPointType.CloseSubpath;
        }

        private static bool IsStartingPoint(GraphicsPath path, int index)
        {
            // Start is the zero type with no flags, so an exact comparison finds the first point
            // of each figure.
            return path.PathTypes[index] == (int)PathPointType.Start;
        }

        /// <summary>
        /// Builds the two edges meeting at current, moves each sideways by |offset|, and returns
        /// where the moved edges cross, which becomes the new corner. E.g. offset 1 with prev
        /// (0,0), current (10,0) and next (10,10) gives the lines x = 9 and y = 1, so the corner
        /// moves to (9,1).
        /// </summary>
        private static PointF Offset(PointF prev, PointF current, PointF next, float offset)
        {
            var normV1 = VectorF.Substract(next, current);
            // Turning the outgoing edge by sign(offset) × 90 degrees and the reversed incoming
            // edge by the opposite angle puts both shifts on the same side of the path;
            // normalizing and scaling by |offset| sets the distance.
            normV1 = normV1.DegreeRotate(Math.Sign(offset) * 90);
            // When next equals current the vector has zero length, Normalize returns it unchanged,
            // and that edge is not shifted.
            normV1 = normV1.Normalize() * Math.Abs(offset);
            var offsetLine1Start = current + normV1;
            var offsetLine1End = next + normV1;
            var normV2 = VectorF.Substract(prev, current);
            // The incoming edge runs from current back to prev, so it points the other way; the
            // negated angle makes up for that reversal.
            normV2 = normV2.DegreeRotate(-Math.Sign(offset) * 90);
            normV2 = normV2.Normalize() * Math.Abs(offset);
            var offsetLine2Start = current + normV2;
            var offsetLine2End = prev + normV2;
            // GetIntersection treats both edges as infinite lines, so a sharp corner can put the
            // new point well beyond the ends of the original segments.
            var intersection = VectorF.GetIntersection(offsetLine1Start, offsetLine1End,
                                                         offsetLine2Start, offsetLine2End);
            // Parallel edges, as on the straight run (0,0), (10,0), (20,0), have no crossing; the
            // point is then pushed along the outgoing edge's normal, giving (10,1) for offset 1.
            if (intersection.IsEmpty)
            {
                intersection = current + normV1;
            }
            return intersection;
        }

        /// <summary>metodo per esurdere le linee con offset definiti di spessore</summary>
        /// <param name="line">è la linea da modificare</param>
        /// <param name="offset">è l'offset</param>
        public static GraphicsPath ExtrudeLine(GraphicsPath line, float offset)
        {
            // Uses only the first two points of line, so fewer makes the index reads below throw,
            // and returns a closed six-point outline around them whose points lie mostly offset /
            // 2 from the ends.
            GraphicsPath path = new GraphicsPath();
            PointF[] pnts = new PointF[6];

            PointF p1 = line.PathPoints[0];
            PointF p2 = line.PathPoints[1];
            // The swap makes p1 the left end, so the cases below only need to tell whether p2 has
            // the larger or the smaller Y.
            if (p1.X > p2.X)
            {
                p1 = line.PathPoints[1];
                p2 = line.PathPoints[0];
            }

            if (p1.Y < p2.Y)
            {

                // line.GetBounds covers every point of line. Shapes wider than two thirds of their
                // height take the pointed-end hexagon, with tips offset / 2 beyond each end along
                // X, and narrower ones take the corner points below; e.g. bounds 30 × 40 compare
                // 30 > 26.67 and take the first form.
                if (line.GetBounds().Width > (line.GetBounds().Height * 2 / 3))
                {
                    pnts[0] = new PointF(p1.X, p1.Y + offset / 2);
                    pnts[1] = new PointF(p1.X - offset / 2, p1.Y);
                    pnts[2] = new PointF(p1.X, p1.Y - offset / 2);
                    pnts[3] = new PointF(p2.X, p2.Y - offset / 2);
                    pnts[4] = new PointF(p2.X + offset / 2, p2.Y);
                    pnts[5] = new PointF(p2.X, p2.Y + offset / 2);
                }
                else
                {
                    pnts[0] = new PointF(p1.X - offset / 2, p1.Y - offset / 2);
                    pnts[1] = new PointF(p1.X, p1.Y - offset / 2);
                    pnts[2] = new PointF(p1.X + offset / 2, p1.Y + offset / 2);
                    pnts[3] = new PointF(p2.X + offset / 2, p2.Y + offset / 2);
                    pnts[4] = new PointF(p2.X, p2.Y + offset / 2);
                    pnts[5] = new PointF(p2.X - offset, p2.Y - offset / 2);
                }
            }
            else if (p1.Y > p2.Y)
            {
                // The same width test for a line whose right end has the smaller Y; the wide form
                // repeats the points used above.
                if (line.GetBounds().Width > (line.GetBounds().Height * 2 / 3))
                {
                    pnts[0] = new PointF(p1.X, p1.Y + offset / 2);
                    pnts[1] = new PointF(p1.X - offset / 2, p1.Y);
                    pnts[2] = new PointF(p1.X, p1.Y - offset / 2);
                    pnts[3] = new PointF(p2.X, p2.Y - offset / 2);
                    pnts[4] = new PointF(p2.X + offset / 2, p2.Y);
                    pnts[5] = new PointF(p2.X, p2.Y + offset / 2);
                }
                else
                {
                    pnts[0] = new PointF(p1.X + offset / 2, p1.Y);
                    pnts[1] = new PointF(p1.X, p1.Y + offset / 2);
                    pnts[2] = new PointF(p1.X - offset / 2, p1.Y);
                    pnts[3] = new PointF(p2.X - offset / 2, p2.Y);
                    pnts[4] = new PointF(p2.X, p2.Y - offset / 2);
                    pnts[5] = new PointF(p2.X + offset / 2, p2.Y);
                }
            }
            else
            {
                // Equal Y means a horizontal line. For p1 (0,10), p2 (100,10) and offset 4 the
                // points are (0,13), (-2,10), (0,10), (100,10), (102,10) and (100,13), so the
                // outline spans Y 10 to 13 with tips at X -2 and 102.
                pnts[0] = new PointF(p1.X, p1.Y + offset / 2 + 1);
                pnts[1] = new PointF(p1.X - offset / 2, p1.Y);
                pnts[2] = new PointF(p1.X, p1.Y + 2 - offset / 2);
                pnts[3] = new PointF(p2.X, p2.Y + 2 - offset / 2);
                pnts[4] = new PointF(p2.X + offset / 2, p2.Y);
                pnts[5] = new PointF(p2.X, p2.Y + offset / 2 + 1);
            }
            // StartFigure and CloseFigure make the six points one closed figure that joins the
            // last point back to the first.
            path.StartFigure();
            path.AddLines(pnts);
            path.CloseFigure();
            return path;
        }

        public static bool NotEuropenLanguage(string LanguageName)
        {
            bool nonEuropean = false;

            // The name is upper-cased and compared with a fixed list of Italian language names;
            // any other name, including an empty one, returns false, and a null name throws at
            // ToUpper.
            if (LanguageName.ToUpper().Equals("GIAPPONESE") ||
                LanguageName.ToUpper().Equals("ARABO") ||
                LanguageName.ToUpper().Equals("EBRAICO") ||
                LanguageName.ToUpper().Equals("RUSSO") ||
                LanguageName.ToUpper().Equals("BIELORUSSO") ||
                LanguageName.ToUpper().Equals("BULGARO") ||
                LanguageName.ToUpper().Equals("CINESE") ||
                LanguageName.ToUpper().Equals("UCRAINO") ||
                LanguageName.ToUpper().Equals("COREANO") ||
                LanguageName.ToUpper().Equals("MANDARINO"))
            {
                nonEuropean = true;
            }

            return nonEuropean;
        }

        #endregion
        #region metodi per il riordinamento degli array
        /// <summary>
        /// Questo metodo serve ad ordinare in maniera crescente l'array dei tipoRiga
        /// in realzione al campo 'ordinale'
        /// </summary>
        public static EditorSettings.TipoRiga[] ordina(EditorSettings.TipoRiga[] v)
        {
            // b is the same array as v, so the caller's array is sorted in place and also
            // returned; reading b[0] makes an empty array throw IndexOutOfRangeException.
            EditorSettings.TipoRiga[] b = v;
            EditorSettings.TipoRiga temp = b[0];
            int app = 0;
            int num = b.Length;
            // num1 keeps the position just after the last swap of a pass; everything beyond it is
            // already in order, so the next pass stops there.
            int num1 = b.Length;
            do
            {
                app = 0;
                for (int j = 0; j < (num - 1); ++j)
                    if (b[j].ordinale > b[j + 1].ordinale)
                    {
                        // A swap writes freshly built TipoRiga values holding the seven listed
                        // fields; any other member gets whatever new TipoRiga() gives it.
                        temp = new EditorSettings.TipoRiga() { ordinale = b[j].ordinale, descrizione = b[j].descrizione, text = b[j].text, European = b[j].European, font = b[j].font, flag = b[j].flag, nomeLingua = b[j].nomeLingua };
                        b[j] = new EditorSettings.TipoRiga() { ordinale = b[j + 1].ordinale, descrizione = b[j + 1].descrizione, text = b[j + 1].text, European = b[j + 1].European, font = b[j + 1].font, flag = b[j + 1].flag, nomeLingua = b[j + 1].nomeLingua };
                        b[j + 1] = temp;
                        app = 1;
                        num1 = j + 1;
                    }
                // E.g. ordinale 3, 1, 2: the first pass swaps twice, giving 1, 2, 3 with num1 = 2,
                // and the second pass compares only the first pair, finds no swap and ends the
                // loop. The strict > leaves equal ordinals in their original order.
                num = num1;
            } while (app == 1);
            return b;
        }

        /// <summary>
        /// Questo metodo serve ad ordinare in maniera crescente l'array dei tipoRiga
        /// in realzione al campo 'descrizione'
        /// </summary>
        public static EditorSettings.TipoRiga[] ordinaText(EditorSettings.TipoRiga[] v)
        {
            // Same in-place bubble sort as ordina, keyed on descrizione and copying the same seven
            // fields on each swap.
            EditorSettings.TipoRiga[] b = v;
            EditorSettings.TipoRiga temp = b[0];
            int app = 0;
            int num = b.Length;
            int num1 = b.Length;
            do
            {
                app = 0;
                for (int j = 0; j < (num - 1); ++j)
                    if (b[j].descrizione.CompareTo(b[j + 1].descrizione)>=0)
                    {
                        temp = new EditorSettings.TipoRiga() { ordinale = b[j].ordinale, descrizione = b[j].descrizione, text = b[j].text, European = b[j].European, font = b[j].font, flag = b[j].flag, nomeLingua = b[j].nomeLingua };
                        b[j] = new EditorSettings.TipoRiga() { ordinale = b[j + 1].ordinale, descrizione = b[j + 1].descrizione, text = b[j + 1].text, European = b[j + 1].European, font = b[j + 1].font, flag = b[j + 1].flag, nomeLingua = b[j + 1].nomeLingua };
                        b[j + 1] = temp;
                        app = 1;
                        num1 = j + 1;
                    }
                num = num1;
            } while (app == 1);
            return b;
        }
        
        /// <summary>
        /// Questo metodo serve ad ordinare in maniera crescente l'array dei TipoComposizione
        /// in realzione al campo 'index', campo che definisce il clickID della composizione
        /// </summary>
        public static EditorSettings.TipoComposizione[] ordinaComp(EditorSettings.TipoComposizione[] c)
        {
            // In-place bubble sort on index, as in ordina, but elements are exchanged through
            // Copy() instead of field-by-field copies; an empty array throws at b[0].
            EditorSettings.TipoComposizione[] b = c;
            EditorSettings.TipoComposizione temp = b[0];
            int app = 0;
            int num = b.Length;
            int num1 = b.Length;
            do
            {
                app = 0;
                for (int j = 0; j < (num - 1); ++j)
                    if (b[j].index > b[j + 1].index)
                    {
                        temp = b[j].Copy();
                        b[j] = b[j + 1].Copy();
                        b[j + 1] = temp;
                        app = 1;
                        num1 = j + 1;
                    }
                num = num1;
            } while (app == 1);
            return b;
        }
        /// <summary>
        /// Questo metodo serve ad ordinare in maniera crescente l'array dei TipoComposizione
        /// in realzione al campo 'groupIndex', campo che definisce il clickID della composizione
        /// </summary>
        public static EditorSettings.TipoComposizione[] ordinaCompGroup(EditorSettings.TipoComposizione[] c)
        {
            // Identical to ordinaComp except that the key is groupIndex; equal keys keep their
            // order because of the strict comparison.
            EditorSettings.TipoComposizione[] b = c;
            EditorSettings.TipoComposizione temp = b[0];
            int app = 0;
            int num = b.Length;
            int num1 = b.Length;
            do
            {
                app = 0;
                for (int j = 0; j < (num - 1); ++j)
                    if (b[j].groupIndex > b[j + 1].groupIndex)
                    {
                        temp = b[j].Copy();
                        b[j] = b[j + 1].Copy();
                        b[j + 1] = temp;
                        app = 1;
                        num1 = j + 1;
                    }
                num = num1;
            } while (app == 1);
            return b;
        }
        
        /// <summary>
        /// Questo metodo serve ad ordinare in maniera crescente l'array dei TipoSimbolo
        /// in realzione al campo 'priority', campo che definisce la posizione di visualizzazione degli stessi
        /// </summary>
        public static EditorSettings.TipoSimbolo[] ordinaSimb(EditorSettings.TipoSimbolo[] c)
        {
            // In-place bubble sort on priority. Each swap clones figura for both elements, so a
            // null figura in a swapped pair throws NullReferenceException.
            EditorSettings.TipoSimbolo[] b = c;
            EditorSettings.TipoSimbolo temp = b[0];
            int app = 0;
            int num = b.Length;
            int num1 = b.Length;
            do
            {
                app = 0;
                for (int j = 0; j < (num - 1); ++j)
                    if (b[j].priority > b[j + 1].priority)
                    {
                        temp = new EditorSettings.TipoSimbolo() { priority = b[j].priority, descrizione = b[j].descrizione, figura = (Image)b[j].figura.Clone(), testo = b[j].testo, tipo = b[j].tipo };
                        b[j] = new EditorSettings.TipoSimbolo() { priority = b[j + 1].priority, descrizione = b[j + 1].descrizione, figura = (Image)b[j + 1].figura.Clone(), testo = b[j + 1].testo, tipo = b[j + 1].tipo };
                        b[j + 1] = temp;
                        app = 1;
                        num1 = j + 1;
                    }
                num = num1;
            } while (app == 1);
            return b;
        }
        #endregion
        #region comando di misurazione

        #region motodi per il calcolo della larghezza di un array di stringhe
        public static int MeasureDisplayStringWidth(Graphics graphics, string text,
            Font font)
        {
            // Blank or whitespace-only text measures as 0 without touching the Graphics; a null
            // text throws at Trim.
            if (!text.Trim().Equals(""))
            {
                StringFormat format = new StringFormat();
                // The 1000 × 1000 layout box limits the measurement: the default StringFormat
                // wraps text wider than the box, so such text is not measured on one line.
                RectangleF rect = new RectangleF(0, 0, 1000, 1000);
                // One character range covering the whole string gives one region, and its bounds
                // include the text's left offset inside the box.
                System.Drawing.CharacterRange[] ranges = { new System.Drawing.CharacterRange(0, text.Length) };
                System.Drawing.Region[] regions = new System.Drawing.Region[1];
                format.SetMeasurableCharacterRanges(ranges);
                regions = graphics.MeasureCharacterRanges(text, font, rect, format);
                rect = regions[0].GetBounds(graphics);
                // Adding one before truncating to int rounds a fractional right edge up, e.g. 52.3
                // gives 53.
                return (int)(rect.Right + 1.0f);
            }
            else
                return 0;
        }

        /// <summary>
        /// Point size that draws a text on a paper bitmap as many pixels high as size draws it on
        /// the screen at zoom 100. GDI+ enlarges point sizes by the bitmap's resolution (DpiX), so
        /// the size is taken back to 96 dpi; libgdiplus under Mono draws them at 96 dpi whatever
        /// the resolution, so the size stays.
        /// </summary>
        public static float PuntiSuCarta(Graphics g, float size)
        {
            // E.g. on Windows with DpiX 200 a size of 10 becomes 4.8; under Mono, found by the
            // Mono.Runtime type, 10 comes back unchanged.
            return Type.GetType("Mono.Runtime") != null ? size : size / g.DpiX * 96;
        }
        #endregion
        #endregion

        #region funzioni per l'utilizzo del codice giapponese
        public static bool isJapanese(EditorSettings.CategoriaSimbolo cat) 
        {
            bool ret = false;

            // Only the categories with the _j suffix listed here return true; the plain ones and
            // any category not named in the switch return false.
            switch(cat)
            { 
                case EditorSettings.CategoriaSimbolo.lavaggio:
                    break;
                case EditorSettings.CategoriaSimbolo.lavaggio_j:
                    ret = true;
                    break;
                case EditorSettings.CategoriaSimbolo.candeggio:
                    break;
                case EditorSettings.CategoriaSimbolo.candeggio_j:
                    ret = true;
                    break;
                case EditorSettings.CategoriaSimbolo.lavasecco:
                    break;
                case EditorSettings.CategoriaSimbolo.lavasecco_j:
                    ret = true;
                    break;
                case EditorSettings.CategoriaSimbolo.asciugatura_j:
                    ret = true;
                    break;
                case EditorSettings.CategoriaSimbolo.stiro_j:
                    ret = true;
                    break;
            }

            return ret;
        }
        #endregion
        #region Funzioni singole di tool varie di supporto
        /// <summary>
        /// Metodo per verififcare l'esistenza di almeno un campo prompt nelle etichette
        /// passate per argomento
        /// </summary>
        /// <param name="fronte"></param>
        /// <param name="retro"></param>
        public static bool PromptObjectExist(Etichetta fronte, Etichetta retro)
        {
            bool ret = false;
            Control part;

            // Only the direct children of each label are inspected, and a null label is skipped,
            // so passing two nulls returns false.
            if (fronte != null)
                foreach (Control c in fronte.Controls)
                {
                    part = c;
                    // A prompt counts when a TextObject or BarcodeObject has PromptSettings.attivo
                    // set; other object types are not checked.
                    if ((part is TextObject && ((TextObject)part).PromptSettings.attivo) ||
                        (part is BarcodeObject && ((BarcodeObject)part).PromptSettings.attivo))
                    {
                        ret = true;
                        break;
                    }
                }


            if (retro != null)
                foreach (Control c in retro.Controls)
                {
                    part = c;
                    if ((part is TextObject && ((TextObject)part).PromptSettings.attivo) ||
                        (part is BarcodeObject && ((BarcodeObject)part).PromptSettings.attivo))
                    {
                        ret = true;
                        break;
                    }
                }

            return ret;
        }

        /// <summary>
        /// Metodo per verififcare l'esistenza di almeno un campo indirizzario nelle etichette
        /// passate per argomento
        /// </summary>
        /// <param name="fronte"></param>
        /// <param name="retro"></param>
        public static bool AddressObjectExist(Etichetta fronte, Etichetta retro)
        {
            bool ret = false;
            Control part;

            if (fronte != null)
                foreach (Control c in fronte.Controls)
                {
                    part = c;
                    // An address field is a TextObject whose AddressType is true; barcodes and
                    // other object types never count.
                    if (part is TextObject && ((TextObject)part).AddressType)
                    {
                        ret = true;
                        break;
                    }
                }


            if (retro != null)
                foreach (Control c in retro.Controls)
                {
                    part = c;
                    if (part is TextObject && ((TextObject)part).AddressType)
                    {
                        ret = true;
                        break;
                    }
                }

            return ret;
        }

        /// <summary>
        /// metodo per la verifica dell'esistenza di almeno un ogetto variabile nelle due etichette
        /// passate in input
        /// </summary>
        /// <param name="fronte"></param>
        /// <param name="retro"></param>
        public static bool FieldObjectExist(Etichetta fronte, Etichetta retro)
        {
            bool ret = false;
            Control part;

            if (fronte != null)
                foreach (Control c in fronte.Controls)
                {
                    part = c;
                    // Any FieldObject counts, whatever its FieldSettings hold.
                    if (part is FieldObject)
                    {
                        ret = true;
                        break;
                    }
                }


            if (retro != null)
                foreach (Control c in retro.Controls)
                {
                    part = c;
                    if (part is FieldObject)
                    {
                        ret = true;
                        break;
                    }
                }

            return ret;
        }

        /// <summary>
        /// Metodo per la verifica dell'esistenza di almeno un ogetto variabile di tipo contatore nelle due etichette
        /// passate in input
        /// </summary>
        /// <param name="fronte"></param>
        /// <param name="retro"></param>
        public static bool FieldCounterObjectExist(Etichetta fronte, Etichetta retro)
        {
            bool ret = false;
            Control part;
            EditorSettings.fieldDataPop dtPop;

            if (fronte != null)
                foreach (Control c in fronte.Controls)
                {
                    part = c;
                    if (part is FieldObject)
                    {
                        dtPop = ((FieldObject)part).FieldSettings;
                        // Only FieldObjects whose settings type is CounterType make the result
                        // true.
                        if (dtPop.type == EditorSettings.VariableFieldType.CounterType)
                        {
                            ret = true;
                            break;
                        }
                    }
                }


            if (retro != null)
                foreach (Control c in retro.Controls)
                {
                    part = c;
                    if (part is FieldObject)
                    {
                        dtPop = ((FieldObject)part).FieldSettings;
                        if (dtPop.type == EditorSettings.VariableFieldType.CounterType)
                        {
                            ret = true;
                            break;
                        }
                    }
                }

            return ret;
        }

        /// <summary>
        /// Metodo per la creazione di un datatable in base ai campi prompt presenti
        /// negli oggetti contenuti all'interno delle due etichette passate per argomento
        /// </summary>
        /// <param name="fronte">l'etichetta di fronte da analizzare</param>
        /// <param name="retro">l'etichetta di retro da analizzare</param>
        public static DataTable CreaDataTablePromptCommesse(Etichetta fronte, Etichetta retro, ref bool separatore)
        {
            // Columns come from the active prompts among the front label's direct children first,
            // then the rear's, in Controls order.
            DataTable dt = new DataTable();
            Control part;
            DataColumn dc;

            if (fronte != null)
                foreach (Control c in fronte.Controls)
                {
                    part = c;
                    if ((part is TextObject && ((TextObject)part).PromptSettings.attivo) ||
                        (part is BarcodeObject && ((BarcodeObject)part).PromptSettings.attivo))
                    {
                        if (part is TextObject)
                        {
                            // Columns are named after the prompt alias. Two active prompts with
                            // the same alias, on one face or both, share one column.
                            dc = new DataColumn(((TextObject)part).PromptSettings.alias, 
                                ConvertType(((TextObject)part).PromptSettings.tipo));
                            // Only string columns get MaxLength from lMax; numeric, date and
                            // boolean columns keep the default of no limit.
                            if (dc.DataType == typeof(string)) dc.MaxLength = ((TextObject)part).PromptSettings.lMax;

                            // The first prompt met with a given alias fixes the column's type and
                            // length; later prompts with that alias add nothing.
                            if (!dt.Columns.Contains(dc.ColumnName)) dt.Columns.Add(dc);
                        }
                        if (part is BarcodeObject)
                        {
                            dc = new DataColumn(((BarcodeObject)part).PromptSettings.alias, 
                                ConvertType(((BarcodeObject)part).PromptSettings.tipo));
                            if (dc.DataType == typeof(string)) dc.MaxLength = ((BarcodeObject)part).PromptSettings.lMax;

                            if (!dt.Columns.Contains(dc.ColumnName)) dt.Columns.Add(dc);
                        }

                    }
                }


            if (retro != null)
                foreach (Control c in retro.Controls)
                {
                    part = c;
                    if ((part is TextObject && ((TextObject)part).PromptSettings.attivo) ||
                        (part is BarcodeObject && ((BarcodeObject)part).PromptSettings.attivo))
                    {
                        if (part is TextObject)
                        {
                            dc = new DataColumn(((TextObject)part).PromptSettings.alias, 
                                ConvertType(((TextObject)part).PromptSettings.tipo));
                            if (dc.DataType == typeof(string)) dc.MaxLength = ((TextObject)part).PromptSettings.lMax;

                            if (!dt.Columns.Contains(dc.ColumnName)) dt.Columns.Add(dc);
                        }
                        if (part is BarcodeObject)
                        {
                            dc = new DataColumn(((BarcodeObject)part).PromptSettings.alias, 
                                ConvertType(((BarcodeObject)part).PromptSettings.tipo));
                            if (dc.DataType == typeof(string)) dc.MaxLength = ((BarcodeObject)part).PromptSettings.lMax;

                            if (!dt.Columns.Contains(dc.ColumnName)) dt.Columns.Add(dc);
                        }
                    }
                }

            // The dialog receives the table with its columns and no rows.
            FrmPromptCommessa frmPromptCommesse = new FrmPromptCommessa(dt);

            // On OK the dialog's ResultDT replaces dt and its sep value is copied into separatore;
            // any other result returns null and leaves separatore untouched.
            if (frmPromptCommesse.ShowDialog() == DialogResult.OK)
            {
                dt = frmPromptCommesse.ResultDT;
                separatore = frmPromptCommesse.sep;
            }
            else
                dt = null;

            return dt;
        }

        /// <summary>
        /// Metodo per la creazione di un datarow in base ai campi prompt presenti
        /// negli oggetti contenuti all'interno delle due etichette passate per argomento.
        /// 
        /// Il datarow viene richiesto in input all'operatore tramite un frmPopup appositamente compilato
        /// </summary>
        /// <param name="fronte">l'etichetta di fronte da analizzare</param>
        /// <param name="retro">l'etichetta di retro da analizzare</param>
        public static DataRow ChiediCampiPrompt(Etichetta fronte, Etichetta retro)
        {
            // Unlike CreaDataTablePromptCommesse, columns are named by PromptSettings.testo
            // instead of alias, and each label's children are visited from the last index to the
            // first.
            DataTable dt = new DataTable();
            Control part;
            DataColumn dc;

            if (fronte != null)
                for (int i = (fronte.Controls.Count - 1); i >= 0; i--)
                {
                    part = fronte.Controls[i];
                    if ((part is TextObject && ((TextObject)part).PromptSettings.attivo) ||
                        (part is BarcodeObject && ((BarcodeObject)part).PromptSettings.attivo))
                    {
                        if (part is TextObject)
                        {
                            dc = new DataColumn(((TextObject)part).PromptSettings.testo, 
                                ConvertType(((TextObject)part).PromptSettings.tipo));
                            
                            if (dc.DataType == typeof(string)) dc.MaxLength = ((TextObject)part).PromptSettings.lMax;

                            if (!dt.Columns.Contains(dc.ColumnName))
                                dt.Columns.Add(dc);
                        }
                        if (part is BarcodeObject)
                        {
                            dc = new DataColumn(((BarcodeObject)part).PromptSettings.testo, 
                                ConvertType(((BarcodeObject)part).PromptSettings.tipo));
                            if (dc.DataType == typeof(string)) dc.MaxLength = ((BarcodeObject)part).PromptSettings.lMax;

                            if (!dt.Columns.Contains(dc.ColumnName))
                                dt.Columns.Add(dc);
                        }
                    }
                }


            if (retro != null)
                for (int i = (retro.Controls.Count - 1); i >= 0; i--)
                {
                    part = retro.Controls[i];
                    if ((part is TextObject && ((TextObject)part).PromptSettings.attivo) ||
                        (part is BarcodeObject && ((BarcodeObject)part).PromptSettings.attivo))
                    {
                        if (part is TextObject)
                        {
                            dc = new DataColumn(((TextObject)part).PromptSettings.testo, 
                                ConvertType(((TextObject)part).PromptSettings.tipo));
                            if (dc.DataType == typeof(string)) dc.MaxLength = ((TextObject)part).PromptSettings.lMax;

                            if (!dt.Columns.Contains(dc.ColumnName))
                                dt.Columns.Add(dc);
                        }
                        if (part is BarcodeObject)
                        {
                            dc = new DataColumn(((BarcodeObject)part).PromptSettings.testo, 
                                ConvertType(((BarcodeObject)part).PromptSettings.tipo));
                            if (dc.DataType == typeof(string)) dc.MaxLength = ((BarcodeObject)part).PromptSettings.lMax;

                            if (!dt.Columns.Contains(dc.ColumnName))
                                dt.Columns.Add(dc);
                        }
                    }
                }

            // On OK the first row of the dialog's ResultDT is returned, with one value per column
            // built above; cancelling returns null.
            FrmMultiPrompt frmMultiPrompt = new FrmMultiPrompt(dt);

            if (frmMultiPrompt.ShowDialog() == DialogResult.OK)
                return frmMultiPrompt.ResultDT.Rows[0];
            else
                return null;
        }

        /// <summary>
        /// Metodo per la creazione del blocco da stampare
        /// </summary>
        /// <param name="fronte"></param>
        /// <param name="retro"></param>
        public static EditorSettings.bloccoStampa Componi(Etichetta fronte, 
            Etichetta retro,
            int dpi = 200,
            bool stampa = false,
            int moduli = 1, 
            bool separatore = true,
            int index = 0)
        {
            #region Dichiarazione delle variabili di appoggio
            // Module spacing uses the front label control's size in pixels; with no front it stays
            // empty and nothing is drawn for the front.
            Size appetichetta = Size.Empty;

            if (fronte != null)
                appetichetta = fronte.Size;

            Graphics tempGraph = null;
            // hardTexts collects the texts that are left out of the bitmap and must be printed
            // with a replacement font, with positions and sizes in dpi units.
            EditorSettings.bloccoStampa retBlocco = new EditorSettings.bloccoStampa();
            retBlocco.hardTexts = new List<EditorSettings.HardTextProperty>() { };

            Bitmap immagineBlocco = null;
            // tempwitdh holds totalWidth in millimetres whatever the scale, because the face
            // shifts below are worked out in millimetres.
            double tempwitdh = 0.0;

            if (EditorSettings.MetricScale == EditorSettings.unities.MM)
                tempwitdh = EditorSettings.totalWidth;
            else if (EditorSettings.MetricScale == EditorSettings.unities.POLLICI)
                tempwitdh = INToMM(EditorSettings.totalWidth);
            else
                tempwitdh = PXToMM(Convert.ToSingle(EditorSettings.totalWidth), EditorSettings.Resolution);

            // se devo fare etichetta CAB di testina larga
            if (EditorSettings.TipoFronteRetro == EditorSettings.RearFrontType.CAB)
            {
                // Without a separator the bitmap is the label's total size when there is no rear,
                // converted to pixels at Resolution unless the scale is already pixels.
                if (!separatore)
                {
                    if (retro == null)
                    {

                        if (EditorSettings.MetricScale == EditorSettings.unities.MM)
                            immagineBlocco = new Bitmap(Convert.ToInt32(Tools.MMToPX(EditorSettings.totalWidth, EditorSettings.Resolution)), // riproduco le dimensioni reali dell'etichetta
                                Convert.ToInt32(Tools.MMToPX(EditorSettings.totalHeight, EditorSettings.Resolution)), PixelFormat.Format32bppArgb);
                        else if (EditorSettings.MetricScale == EditorSettings.unities.POLLICI)
                            immagineBlocco = new Bitmap(Convert.ToInt32(Tools.INToPX(EditorSettings.totalWidth, EditorSettings.Resolution)),
                                Convert.ToInt32(Tools.INToPX(EditorSettings.totalHeight, EditorSettings.Resolution)), PixelFormat.Format32bppArgb);
                        else
                            immagineBlocco = new Bitmap(Convert.ToInt32(EditorSettings.totalWidth),
                                Convert.ToInt32(EditorSettings.totalHeight), PixelFormat.Format32bppArgb);
                    }

                    else
                    {
                        // With a rear face the width is fixed at 211.2 mm, about 1663 px at a
                        // Resolution of 200, so both faces fit side by side.
                        if (EditorSettings.MetricScale == EditorSettings.unities.MM)
                            immagineBlocco = new Bitmap(Convert.ToInt32(Tools.MMToPX(211.2, EditorSettings.Resolution)), // riproduco le dimensioni reali dell'etichetta
                                Convert.ToInt32(Tools.MMToPX(EditorSettings.totalHeight, EditorSettings.Resolution)), PixelFormat.Format32bppArgb);
                        else if (EditorSettings.MetricScale == EditorSettings.unities.POLLICI)
                            immagineBlocco = new Bitmap(Convert.ToInt32(Tools.MMToPX(211.2, EditorSettings.Resolution)),
                                Convert.ToInt32(Tools.INToPX(EditorSettings.totalHeight, EditorSettings.Resolution)), PixelFormat.Format32bppArgb);
                        else
                            immagineBlocco = new Bitmap(Convert.ToInt32(Tools.MMToPX(211.2, EditorSettings.Resolution)),
                                Convert.ToInt32(EditorSettings.totalHeight), PixelFormat.Format32bppArgb);
                        
                    }
                }
                else
                {
                    // With a separator the bitmap is 10 mm taller, or 30 px taller in the pixel
                    // scale, leaving room for the S marks drawn near the top and bottom.
                    if (retro == null)
                    {

                        if (EditorSettings.MetricScale == EditorSettings.unities.MM)
                            immagineBlocco = new Bitmap(Convert.ToInt32(Tools.MMToPX(EditorSettings.totalWidth, EditorSettings.Resolution)), // riproduco le dimensioni reali dell'etichetta
                                Convert.ToInt32(Tools.MMToPX(EditorSettings.totalHeight + 10, EditorSettings.Resolution)), PixelFormat.Format32bppArgb);
                        else if (EditorSettings.MetricScale == EditorSettings.unities.POLLICI)
                            immagineBlocco = new Bitmap(Convert.ToInt32(Tools.INToPX(EditorSettings.totalWidth, EditorSettings.Resolution)),
                                Convert.ToInt32(Tools.INToPX(EditorSettings.totalHeight, EditorSettings.Resolution) + Tools.MMToPX(10, EditorSettings.Resolution)), PixelFormat.Format32bppArgb);
                        else
                            immagineBlocco = new Bitmap(Convert.ToInt32(EditorSettings.totalWidth),
                                Convert.ToInt32(EditorSettings.totalHeight + 30), PixelFormat.Format32bppArgb);
                    }

                    else
                    {
                        if (EditorSettings.MetricScale == EditorSettings.unities.MM)
                            immagineBlocco = new Bitmap(Convert.ToInt32(Tools.MMToPX(211.2, EditorSettings.Resolution)), // riproduco le dimensioni reali dell'etichetta
                                Convert.ToInt32(Tools.MMToPX(EditorSettings.totalHeight + 10, EditorSettings.Resolution)), PixelFormat.Format32bppArgb);
                        else if (EditorSettings.MetricScale == EditorSettings.unities.POLLICI)
                            immagineBlocco = new Bitmap(Convert.ToInt32(Tools.MMToPX(211.2, EditorSettings.Resolution)),
                                Convert.ToInt32(Tools.INToPX(EditorSettings.totalHeight, EditorSettings.Resolution) + Tools.MMToPX(10, EditorSettings.Resolution)), PixelFormat.Format32bppArgb);
                        else
                            immagineBlocco = new Bitmap(Convert.ToInt32(Tools.MMToPX(211.2, EditorSettings.Resolution)),
                                Convert.ToInt32(EditorSettings.totalHeight + 30), PixelFormat.Format32bppArgb);

                    }
                }
            }
            // Callers need TipoFronteRetro set to CAB: that branch above is the only one that
            // creates immagineBlocco, which is used from here on. The resolution set here is also
            // the one the rotated copy takes later through tempGraph.
            immagineBlocco.SetResolution(EditorSettings.Resolution, EditorSettings.Resolution);
            tempGraph = Graphics.FromImage(immagineBlocco); // mi ricavo il ptr dell'immagine bianca
            // Clearing gives an opaque white background, since a new 32bpp ARGB bitmap starts
            // fully transparent.
            tempGraph.Clear(Color.White); // la tingo di bianco
            #endregion
            // cols counts the modules placed; it stops the grid once moduli labels are laid, and
            // it is reset before the rear so each face gets the same count.
            int cols = 0; // contatore di colonna
            // per tutto il blocco
            #region creazione blocco frontale
            if (fronte != null)
            {
                double shiftX = 0; //x
                // Only on a CAB double-sided block is the front moved to centre it on 52.8 mm, a
                // quarter of the 211.2 mm width; e.g. totalWidth 40 mm gives shiftX 32.8, so the
                // label spans 32.8 to 72.8 mm.
                if (EditorSettings.FronteRetro &&
                    retro != null &&
                    EditorSettings.TipoFronteRetro == EditorSettings.RearFrontType.CAB)
                    shiftX = 52.8 - tempwitdh / 2;

                if (!EditorSettings.Ruota90)
                {
                    // i walks columns and j walks rows, so each column fills top to bottom before
                    // the next; e.g. HorizontalDivision 2, VerticalDivision 3 and moduli 4 place
                    // (0,0), (0,1), (0,2) and (1,0).
                    for (int i = 0; i < EditorSettings.HorizontalDivision; i++)
                    {
                        for (int j = 0; j < EditorSettings.VerticalDivision; j++)
                        {
                            // The check before counting stops a column once moduli is reached; the
                            // check after drawing ends the inner loop, and the outer loop's later
                            // columns then break at once.
                            if (cols >= moduli)
                                break;
                            cols++;
                            Point shift;

                            // The module offset in pixels is the left margin once, plus i times
                            // the interspace and label width across, and j times the interline and
                            // label height down; margins and gaps are converted from the chosen
                            // scale, while label sizes are already pixels.
                            if (EditorSettings.MetricScale == EditorSettings.unities.MM)
                            {
                                shift = new Point(Convert.ToInt32(Tools.MMToPX(EditorSettings.LeftMargin, EditorSettings.Resolution) 
                                    + (i * (Tools.MMToPX(EditorSettings.Interspace, EditorSettings.Resolution) + appetichetta.Width))),
                                    Convert.ToInt32(j * (Tools.MMToPX(EditorSettings.Interline, EditorSettings.Resolution) + appetichetta.Height)));
                            }
                            else if (EditorSettings.MetricScale == EditorSettings.unities.POLLICI)
                            {
                                shift = new Point(Convert.ToInt32(Tools.INToPX(EditorSettings.LeftMargin, EditorSettings.Resolution) 
                                    + (i * (Tools.INToPX(EditorSettings.Interspace, EditorSettings.Resolution) + appetichetta.Width))),
                                    Convert.ToInt32(j * (Tools.INToPX(EditorSettings.Interline, EditorSettings.Resolution) + appetichetta.Height)));
                            }
                            else
                            {
                                // In the pixel scale the margins and gaps are used as they are.
                                shift = new Point(Convert.ToInt32(EditorSettings.LeftMargin + (i * (EditorSettings.Interspace + appetichetta.Width))),
                                    Convert.ToInt32(j * (EditorSettings.Interline + appetichetta.Height)));
                            }

                            // Children are drawn from the last index to the first; in WinForms
                            // index 0 is the top of the z-order, so drawing backwards leaves it
                            // painted on top.
                            for (int k = fronte.Controls.Count - 1; k >= 0; k--)
                            {
                                if (fronte.Controls[k] is BaseObject)
                                {

                                    // Non-text objects are always painted. A TextObject is painted
                                    // unless this is a print run (stampa) and its font must be
                                    // replaced, in which case it is recorded as a hard text
                                    // instead.
                                    if (!(fronte.Controls[k] is TextObject) ||
                                        (fronte.Controls[k] is TextObject && (!stampa || !((TextObject)fronte.Controls[k]).mustSobstituteFont)))
                                        ((BaseObject)fronte.Controls[k]).DrawToGraphics(tempGraph,
                                            shift.X + Convert.ToInt32(Tools.MMToPX(shiftX, EditorSettings.Resolution)), shift.Y);
                                    else if (fronte.Controls[k] is TextObject)
                                    {
                                        EditorSettings.HardTextProperty ht = new EditorSettings.HardTextProperty();
                                        ht.HFnt = ((TextObject)fronte.Controls[k]).fontTesto;
                                        ht.HFontName = ((TextObject)fronte.Controls[k]).HardFontName;
                                        // The position is converted from Resolution pixels to dpi
                                        // units as the module shift plus the face shift, plus the
                                        // object's location with 12 added. E.g. Resolution 200,
                                        // dpi 300, Location.X 88 and no shifts give (88 + 12) /
                                        // 200 × 300 = 150.
                                        ht.HPosition = new Point(
                                            (Convert.ToInt32(Convert.ToDouble(shift.X) / Convert.ToDouble(EditorSettings.Resolution) * dpi 
                                                + Tools.MMToPX(shiftX, EditorSettings.Resolution) / Convert.ToDouble(EditorSettings.Resolution) * dpi)) 
                                            + (Convert.ToInt32((Convert.ToDouble(((TextObject)fronte.Controls[k]).Location.X) + 12) / (EditorSettings.Resolution) * dpi)),
                                            (Convert.ToInt32((Convert.ToDouble(((TextObject)fronte.Controls[k]).Location.Y) + 12) / (EditorSettings.Resolution) * dpi)));
                                        // The size is converted the same way, e.g. a 100 × 40
                                        // object at Resolution 200 and dpi 300 gives 150 × 60.
                                        ht.HSize = new Size(
                                            Convert.ToInt32(Convert.ToDouble(fronte.Controls[k].Width) / Convert.ToDouble(EditorSettings.Resolution) * dpi),
                                            Convert.ToInt32(Convert.ToDouble(fronte.Controls[k].Height) / Convert.ToDouble(EditorSettings.Resolution) * dpi));
                                        ht.HText = ((TextObject)fronte.Controls[k]).testo;

                                        retBlocco.hardTexts.Add(ht);
                                    }
                                }
                            }
                            if (cols >= moduli)
                                break;
                        }
                    }
                }
                else // se ruoto
                {
                    // The block is laid out as in the normal layout, columns along X and rows
                    // along Y, and turned by 90 degrees at the end.
                    for (int i = 0; i < EditorSettings.HorizontalDivision; i++)
                    {
                        for (int j = 0; j < EditorSettings.VerticalDivision; j++)
                        {
                            if (cols >= moduli)
                                break;
                            cols++;

                            Point shift;

                            if (EditorSettings.MetricScale == EditorSettings.unities.MM)
                            {
                                // Here the left margin is added once, as in the other scales.
                                shift = new Point(Convert.ToInt32(Tools.MMToPX(EditorSettings.LeftMargin, EditorSettings.Resolution)
                                    + (i * (Tools.MMToPX(EditorSettings.Interspace, EditorSettings.Resolution) + appetichetta.Width))),
                                    Convert.ToInt32(j * (Tools.MMToPX(EditorSettings.Interline, EditorSettings.Resolution) + appetichetta.Height)));
                            }
                            else if (EditorSettings.MetricScale == EditorSettings.unities.POLLICI)
                            {
                                shift = new Point(Convert.ToInt32(Tools.INToPX(EditorSettings.LeftMargin, EditorSettings.Resolution) 
                                    + (i * (Tools.INToPX(EditorSettings.Interspace, EditorSettings.Resolution) + appetichetta.Width))),
                                    Convert.ToInt32(j * (Tools.INToPX(EditorSettings.Interline, EditorSettings.Resolution) + appetichetta.Height)));
                            }
                            else
                            {
                                shift = new Point(Convert.ToInt32(EditorSettings.LeftMargin + i * (EditorSettings.Interspace + appetichetta.Width)),
                                Convert.ToInt32(j * (EditorSettings.Interline + appetichetta.Height)));
                            }

                            for (int k = fronte.Controls.Count - 1; k >= 0; k--)
                            {
                                // The unbraced else if pairs with the inner if, so only the text
                                // objects that are not painted become hard texts.
                                if (fronte.Controls[k] is BaseObject)
                                    if (!(fronte.Controls[k] is TextObject) ||
                                        (fronte.Controls[k] is TextObject && (!stampa || !((TextObject)fronte.Controls[k]).mustSobstituteFont)))
                                        ((BaseObject)fronte.Controls[k]).DrawToGraphics(tempGraph,
                                            shift.X + Convert.ToInt32(Tools.MMToPX(shiftX, EditorSettings.Resolution)), shift.Y);
                                    else if (fronte.Controls[k] is TextObject)
                                    {
                                        EditorSettings.HardTextProperty ht = new EditorSettings.HardTextProperty();
                                        ht.HFnt = ((TextObject)fronte.Controls[k]).fontTesto;
                                        ht.HFontName = ((TextObject)fronte.Controls[k]).HardFontName;

                                        int offsetX = (Convert.ToInt32(Convert.ToDouble(shift.X) / Convert.ToDouble(EditorSettings.Resolution) * dpi 
                                            + Tools.MMToPX(shiftX, EditorSettings.Resolution) 
                                                / Convert.ToDouble(EditorSettings.Resolution) * dpi)) 
                                            + (Convert.ToInt32((Convert.ToDouble(((TextObject)fronte.Controls[k]).Location.X) + 12) / (EditorSettings.Resolution) * dpi));
                                        int offsetY = (Convert.ToInt32((Convert.ToDouble(((TextObject)fronte.Controls[k]).Location.Y) + 12) / (EditorSettings.Resolution) * dpi));
                                        int w = Convert.ToInt32(Convert.ToDouble(fronte.Controls[k].Width) / Convert.ToDouble(EditorSettings.Resolution) * dpi);
                                        int h = Convert.ToInt32(Convert.ToDouble(fronte.Controls[k].Height) / Convert.ToDouble(EditorSettings.Resolution) * dpi);
                                        
                                        // The position is turned by 90 degrees to match the
                                        // rotated block: the Y offset, measured back from the
                                        // label control's height, becomes X, and the X offset
                                        // becomes Y; e.g. height 400, offsetY 150 and offsetX 60
                                        // give (250, 60).
                                        ht.HPosition = new Point(appetichetta.Height - offsetY,
                                            offsetX);
                                        // Width and height change places to match the turned
                                        // block.
                                        ht.HSize = new Size(h, w);

                                        ht.HText = ((TextObject)fronte.Controls[k]).testo;

                                        retBlocco.hardTexts.Add(ht);
                                    }
                            }

                            if (cols >= moduli)
                                break;
                        }
                    }
                }
            } 
            #endregion
            // Counting starts again so the rear gets the same moduli modules as the front.
            cols = 0;
            #region creazione retrotesto

            // The rear face is composed only for a CAB double-sided block with a rear label;
            // otherwise the separator marks may be drawn instead.
            if (EditorSettings.FronteRetro &&
                    retro != null &&
                    EditorSettings.TipoFronteRetro == EditorSettings.RearFrontType.CAB)
            {
                // 158.4 mm is three quarters of 211.2, so the rear is centred in the right half of
                // the block; e.g. totalWidth 40 mm gives shiftX 138.4.
                double shiftX = 158.4 - tempwitdh / 2;

                if (!EditorSettings.Ruota90)
                {
                    for (int i = 0; i < EditorSettings.HorizontalDivision; i++)
                    {
                        for (int j = 0; j < EditorSettings.VerticalDivision; j++)
                        {
                            if (cols >= moduli)
                                break;
                            cols++;

                            Point shift;

                            if (EditorSettings.MetricScale == EditorSettings.unities.MM)
                            {
                                shift = new Point(Convert.ToInt32(Tools.MMToPX(EditorSettings.LeftMargin, EditorSettings.Resolution)
                                    + (i * (Tools.MMToPX(EditorSettings.Interspace, EditorSettings.Resolution) + appetichetta.Width))),
                                    Convert.ToInt32(j * (Tools.MMToPX(EditorSettings.Interline, EditorSettings.Resolution) + appetichetta.Height)));
                            }
                            else if (EditorSettings.MetricScale == EditorSettings.unities.POLLICI)
                            {
                                shift = new Point(Convert.ToInt32(Tools.INToPX(EditorSettings.LeftMargin, EditorSettings.Resolution) 
                                    + (i * (Tools.INToPX(EditorSettings.Interspace, EditorSettings.Resolution) + appetichetta.Width))),
                                            Convert.ToInt32(j * (Tools.INToPX(EditorSettings.Interline, EditorSettings.Resolution) + appetichetta.Height)));
                            }
                            else
                            {
                                shift = new Point(Convert.ToInt32(EditorSettings.LeftMargin + (i * (EditorSettings.Interspace + appetichetta.Width))),
                                            Convert.ToInt32(j * (EditorSettings.Interline + appetichetta.Height)));
                            }

                            // The rear is drawn back to front as on the front face, moved right by
                            // the rear's shiftX.
                            for (int k = retro.Controls.Count - 1; k >= 0; k--)
                            {
                                if (retro.Controls[k] is BaseObject)
                                {
                                    if (!(retro.Controls[k] is TextObject) ||
                                        (retro.Controls[k] is TextObject && (!stampa || !((TextObject)retro.Controls[k]).mustSobstituteFont)))
                                        ((BaseObject)retro.Controls[k]).DrawToGraphics(tempGraph,
                                            shift.X + Convert.ToInt32(Tools.MMToPX(shiftX, EditorSettings.Resolution)), shift.Y);

                                    else if (retro.Controls[k] is TextObject)
                                    {
                                        EditorSettings.HardTextProperty ht = new EditorSettings.HardTextProperty();
                                        ht.HFnt = ((TextObject)retro.Controls[k]).fontTesto;
                                        ht.HFontName = ((TextObject)retro.Controls[k]).HardFontName;
                                        ht.HPosition = new Point(
                                            (Convert.ToInt32(Convert.ToDouble(shift.X) / Convert.ToDouble(EditorSettings.Resolution) * dpi 
                                                + Tools.MMToPX(shiftX, EditorSettings.Resolution) / Convert.ToDouble(EditorSettings.Resolution) * dpi)) 
                                                    + (Convert.ToInt32((Convert.ToDouble(((TextObject)retro.Controls[k]).Location.X) + 12) / (EditorSettings.Resolution) * dpi)),
                                            (Convert.ToInt32((Convert.ToDouble(((TextObject)retro.Controls[k]).Location.Y) + 12) / (EditorSettings.Resolution) * dpi)));
                                        ht.HSize = new Size(
                                            Convert.ToInt32(Convert.ToDouble(retro.Controls[k].Width) / Convert.ToDouble(EditorSettings.Resolution) * dpi),
                                            Convert.ToInt32(Convert.ToDouble(retro.Controls[k].Height) / Convert.ToDouble(EditorSettings.Resolution) * dpi));

                                        ht.HText = ((TextObject)retro.Controls[k]).testo;

                                        retBlocco.hardTexts.Add(ht);
                                    }
                                }
                            }
                            if (cols >= moduli)
                                break;
                        }
                    }
                }
                else // se ruoto
                {
                    for (int i = 0; i < EditorSettings.HorizontalDivision; i++)
                    {
                        for (int j = 0; j < EditorSettings.VerticalDivision; j++)
                        {
                            if (cols >= moduli)
                                break;
                            cols++;

                            Point shift;

                            if (EditorSettings.MetricScale == EditorSettings.unities.MM)
                            {
                                shift = new Point(Convert.ToInt32(MMToPX(EditorSettings.LeftMargin, EditorSettings.Resolution) 
                                    + (i * (Tools.MMToPX(EditorSettings.Interspace, EditorSettings.Resolution) + appetichetta.Width))),
                                Convert.ToInt32(j * (Tools.MMToPX(EditorSettings.Interline, EditorSettings.Resolution) + appetichetta.Height)));
                            }
                            else if (EditorSettings.MetricScale == EditorSettings.unities.POLLICI)
                            {
                                shift = new Point(Convert.ToInt32(Tools.INToPX(EditorSettings.LeftMargin, EditorSettings.Resolution) 
                                    + (i * (Tools.INToPX(EditorSettings.Interspace, EditorSettings.Resolution) + appetichetta.Width))),
                            Convert.ToInt32(j * (Tools.INToPX(EditorSettings.Interline, EditorSettings.Resolution) + appetichetta.Height)));
                            }
                            else
                            {
                                shift = new Point(Convert.ToInt32(EditorSettings.LeftMargin + (i * (EditorSettings.Interspace + appetichetta.Width))),
                                Convert.ToInt32(j * (EditorSettings.Interline + appetichetta.Height)));
                            }

                            // As on the front, the unbraced else if binds to the inner if, so only
                            // the text objects that are skipped become hard texts.
                            for (int k = retro.Controls.Count - 1; k >= 0; k--)
                                if (retro.Controls[k] is BaseObject)
                                    if (!(retro.Controls[k] is TextObject) ||
                                        (retro.Controls[k] is TextObject && (!stampa || !((TextObject)retro.Controls[k]).mustSobstituteFont)))
                                        ((BaseObject)retro.Controls[k]).DrawToGraphics(tempGraph,
                                            shift.X + Convert.ToInt32(Tools.MMToPX(shiftX, EditorSettings.Resolution)), shift.Y);
                                    else if (retro.Controls[k] is TextObject)
                                    {
                                        EditorSettings.HardTextProperty ht = new EditorSettings.HardTextProperty();
                                        ht.HFnt = ((TextObject)retro.Controls[k]).fontTesto;
                                        ht.HFontName = ((TextObject)retro.Controls[k]).HardFontName;

                                        int offsetX = (Convert.ToInt32(
                                            Convert.ToDouble(shift.X) / Convert.ToDouble(EditorSettings.Resolution) * dpi
                                            + Tools.MMToPX(shiftX, EditorSettings.Resolution) / Convert.ToDouble(EditorSettings.Resolution) * dpi))
                                                + (Convert.ToInt32((Convert.ToDouble(((TextObject)retro.Controls[k]).Location.X) + 12) / (EditorSettings.Resolution) * dpi));

                                        int offsetY = (Convert.ToInt32((Convert.ToDouble(((TextObject)retro.Controls[k]).Location.Y) + 12) / (EditorSettings.Resolution) * dpi));
                                        int w = Convert.ToInt32(Convert.ToDouble(retro.Controls[k].Width) / Convert.ToDouble(EditorSettings.Resolution) * dpi);
                                        int h = Convert.ToInt32(Convert.ToDouble(retro.Controls[k].Height) / Convert.ToDouble(EditorSettings.Resolution) * dpi);

                                        // For the rear label in rotated layout the swapped
                                        // position measures X back from the label height, as
                                        // the front does.
                                        ht.HPosition = new Point(appetichetta.Height - offsetY, offsetX);
                                        ht.HSize = new Size(h, w);

                                        ht.HText = ((TextObject)retro.Controls[k]).testo;

                                        retBlocco.hardTexts.Add(ht);
                                    }
                            if (cols >= moduli)
                                break;
                        }
                    }
                }
            }
            else if (separatore)
            {
                // The mark is S followed by index, in Arial 15, once at the top-left and once 30
                // px above the bottom; it is drawn only when no rear face was composed.
                tempGraph.DrawString("S" + index.ToString(), new Font("Arial", 15), Brushes.Black, new Point(0, 0));
                tempGraph.DrawString("S" + index.ToString(), new Font("Arial", 15), Brushes.Black, new Point(0, immagineBlocco.Height - 30));
            } 
            #endregion

            Bitmap rotBlocco = null;

            if (EditorSettings.Ruota90)
            {
                // The Graphics overload gives the new bitmap the block's resolution, so DrawImage
                // below copies pixels one to one instead of rescaling them.
                rotBlocco = new Bitmap(immagineBlocco.Height, immagineBlocco.Width, tempGraph); // predo le dimensioni rovesciate (Ruotate a 90)

                Graphics graphics = Graphics.FromImage(rotBlocco);
                // Translating by the old height and then rotating by 90 degrees maps a pixel (x,
                // y) to (height - y, x): the block turns clockwise and its top-left corner lands
                // at the top-right.
                graphics.TranslateTransform(immagineBlocco.Height, 0);
                graphics.RotateTransform(90);
                // Nearest-neighbour sampling keeps the label's pixels exact during the copy.
                graphics.InterpolationMode = InterpolationMode.NearestNeighbor;

                graphics.DrawImage(immagineBlocco, 0, 0); // ricopio l'immagine del testo contenuta dentro un altra immagine ruotata di 90°
                graphics.Dispose();
                retBlocco.blocco = rotBlocco; // il tutto viene passato come retBlocco
            }
            else
                retBlocco.blocco = immagineBlocco; // altrimenti viene passato il blocco normale

            // Only the drawing surface is released; the bitmap handed back in retBlocco.blocco
            // belongs to the caller.
            tempGraph.Dispose();
            return retBlocco; // il tutto ritornato come retBlocco
        }

        /// <summary>
        /// overload per la funzione componi
        /// </summary>
        public static EditorSettings.bloccoStampa Componi(Etichetta fronte, 
            Etichetta retro,
            int dpi, 
            bool stampa, 
            bool separatore,
            int index = 0)
        {
            // Same as the main overload with moduli fixed at 1, so one module is placed per face.
            return Componi(fronte, retro, dpi, stampa, 1, separatore, index);
        }

        public static Type ConvertType(EditorSettings.TxtStringType tipo)
        {
            // Maps a prompt's declared type to the DataColumn type used by the prompt tables;
            // Currency becomes float and any value not listed becomes string.
            switch (tipo)
            {
                case EditorSettings.TxtStringType.String:
                    return typeof(string);

                case EditorSettings.TxtStringType.Integer:
                    return typeof(int);

                case EditorSettings.TxtStringType.Double:
                    return typeof(double);

                case EditorSettings.TxtStringType.Date:
                    return typeof(DateTime);

                case EditorSettings.TxtStringType.Currency:
                    return typeof(float);

                case EditorSettings.TxtStringType.Boolean:
                    return typeof(bool);

                default:
                    return typeof(string);
            }
        }

        #region funzioni per la gestione dei messaggi
        /// <summary>
        /// Writes one line per non-blank text in the control tree, as "FormName - Name: Text";
        /// combo items and grid columns get "Name-index" and "Name-column" keys, the same dash form
        /// the ApplyControlsNames overloads read back.
        /// </summary>
        public static void WriteControlsNames(String FormName, StreamWriter w, Control p)
        {
            if (!p.Text.Trim().Equals(""))
                w.WriteLine(FormName + " - " + p.Name + ": " + p.Text);

            // A child whose listing throws is skipped, and the rest of the tree is still written.
            foreach (Control q in p.Controls)
                try
                {
                    WriteControlsNames(FormName, w, q);
                }
                catch
                {
                }

            if (p is TabControl)
            {
                foreach (TabPage tb in ((TabControl)p).TabPages)
                    foreach (Control q in tb.Controls)
                    {
                        try
                        {
                            WriteControlsNames(FormName, w, q);
                        }
                        catch
                        {
                        }
                    }
            }
            else if (p is ComboBox)
            {
                // Combo items are keyed by position, e.g. item 2 of cmbA in FrmX is written as
                // "FrmX - cmbA-2: text"; blank items are left out.
                for (int i = 0; i < ((ComboBox)p).Items.Count; i++)
                    if (!((ComboBox)p).Items[i].ToString().Trim().Equals(""))
                        w.WriteLine(FormName + " - " + p.Name + "-" + i + ": " + ((ComboBox)p).Items[i].ToString());
            }
            else if (p is DataGridView)
            {
                // Grid columns are keyed by column name, with the header as the text; columns with
                // blank names are left out.
                foreach (DataGridViewColumn dtgvcol in ((DataGridView)p).Columns)
                    if (!dtgvcol.Name.Trim().Equals(""))
                        w.WriteLine(FormName + " - " + p.Name + "-" + dtgvcol.Name + ": " + dtgvcol.HeaderText);
            }

            try
            {
                // Toolstrip items are listed down to three menu levels and split-button drop-downs
                // one level down; the try around the block means an error ends only the menu
                // listing.
                if (p is ToolStrip)
                    foreach (ToolStripItem tsi in ((ToolStrip)p).Items)
                    {
                        if (!tsi.Text.Trim().Equals(""))
                            w.WriteLine(FormName + " - " + tsi.Name + ": " + tsi.Text);
                        if (tsi is ToolStripMenuItem)
                        {
                            try
                            {
                                foreach (ToolStripItem tsi2 in ((ToolStripMenuItem)tsi).DropDownItems)
                                {
                                    if (!tsi2.Text.Trim().Equals(""))
                                        w.WriteLine(FormName + " - " + tsi2.Name + ": " + tsi2.Text);
                                    if (tsi2 is ToolStripMenuItem)
                                        foreach (ToolStripItem tsi3 in ((ToolStripMenuItem)tsi2).DropDownItems)
                                        {
                                            if (!tsi3.Text.Trim().Equals(""))
                                                w.WriteLine(FormName + " - " + tsi3.Name + ": " + tsi3.Text);
                                        }
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (tsi is ToolStripSplitButton)
                        {
                            foreach (ToolStripItem tsi2 in ((ToolStripSplitButton)tsi).DropDownItems)
                            {
                                if (!tsi2.Text.Trim().Equals(""))
                                    w.WriteLine(FormName + " - " + tsi2.Name + ": " + tsi2.Text);
                            }
                        }
                    }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Under Mono AutoScaleMode.Font grows a form and its controls with the font (about 1.17)
        /// but not its MaximumSize, which cuts the window back when it is shown, and the borders
        /// it counted before the form's style was set can leave controls past the client area.
        /// Called after InitializeComponent: the client area takes in every control with its
        /// Margin, the controls keep their anchors to the new edges, and MaximumSize takes in the
        /// window. On Windows the controls already lie inside and nothing changes.
        /// </summary>
        public static void ContieniControlli(Form form)
        {
            // Only top-level controls with no Dock are checked, and only those past an edge count;
            // e.g. a client of 400 × 300 and a control whose Right is 420 with Margin.Right 3
            // raise the client width to 423.
            Size client = form.ClientSize;
            foreach (Control c in form.Controls)
                if (c.Dock == DockStyle.None)
                {
                    if (c.Right > form.ClientSize.Width)
                        client.Width = Math.Max(client.Width, c.Right + c.Margin.Right);
                    if (c.Bottom > form.ClientSize.Height)
                        client.Height = Math.Max(client.Height, c.Bottom + c.Margin.Bottom);
                }
            // The window grows by exactly the client growth, so the form's border sizes stay as
            // they are.
            Size finestra = form.Size + (client - form.ClientSize);
            // An empty MaximumSize means no limit and is left alone; a set one only grows, in each
            // dimension, to at least the new window size.
            if (!form.MaximumSize.IsEmpty)
                form.MaximumSize = new Size(Math.Max(form.MaximumSize.Width, finestra.Width), Math.Max(form.MaximumSize.Height, finestra.Height));
            // When nothing changed, the method returns without touching the layout.
            if (client == form.ClientSize)
                return;
            // Layout is suspended around the resize and resumed with false, so no layout pass runs
            // straight from here.
            form.SuspendLayout();
            form.ClientSize = client;
            form.ResumeLayout(false);
        }

        /// <summary>
        /// Metodo per l'applicazione dei messaggi ad un Tollstripmenu
        /// </summary>
        /// <param name="FormName">il menu al quale applicare il messaggio</param>
        /// <param name="ControlsTexts">la lista di messaggi da applicare</param>
        public static void ApplyControlsNames(ToolStripItem FormName, List<SdfManager.controllo> ControlsTexts)
        {
            // The first entry whose ControlName equals the item's Name exactly, case included,
            // sets its Text; with no match the text is left as it is.
            foreach (SdfManager.controllo c in ControlsTexts)
            {
                if (c.ControlName == FormName.Name)
                {
                    FormName.Text = c.ControlText;
                    break;
                }
            }
        }
        /// <summary>
        /// Metodo per settare i messaggi su un form specifico
        /// </summary>
        /// <param name="FormName">la win form da analizzare</param>
        /// <param name="ControlsTexts">i messaggi da settare al form</param>
        public static void ApplyControlsNames(Control FormName, List<SdfManager.controllo> ControlsTexts)
        {
            // Containers get their own caption translated and then pass the list on to every
            // child.
            if (FormName is Form || FormName is TabPage || FormName is ToolStripContainer
                                  || FormName is ToolStripContentPanel || FormName is Panel
                                  || FormName is ToolStripPanel ||
                                  FormName is GroupBox)
            {
                foreach (SdfManager.controllo c in ControlsTexts)
                {
                    // Names match case-insensitively, and only controls that already show some
                    // text are translated, so a blank caption stays blank.
                    if (!FormName.Text.Trim().Equals("") && c.ControlName.ToUpper().Equals(FormName.Name.ToUpper()))
                    {
                        FormName.Text = c.ControlText;
                        break;
                    }
                }

                if (FormName.Controls.Count > 0)
                {
                    foreach (Control c in FormName.Controls)
                        ApplyControlsNames(c, ControlsTexts);
                }
            }
            else if (FormName is TabControl)
            {
                if (((TabControl)FormName).TabPages.Count > 0)
                {
                    // A TabControl passes the list to its pages only; its own Text is not set.
                    foreach (TabPage c in ((TabControl)FormName).TabPages)
                        ApplyControlsNames(c, ControlsTexts);
                }

            }
            else if (FormName is ToolStrip) //caso diverso per gestire i menu
            {
                ToolStrip ts = (ToolStrip)FormName;

                if (ts.Items.Count > 0)
                {
                    //decido il tipo di oggetto dei sottomenu

                    foreach (ToolStripItem tsp in ts.Items)
                    {
                        // Each toolstrip item is translated, then the menu items down to two
                        // drop-down levels below it, and the drop-down items of a split button.
                        ApplyControlsNames(tsp, ControlsTexts); //per ogni voce di menu applico il testo

                        if (tsp is ToolStripMenuItem)
                        {
                            foreach (ToolStripItem tstripitem in ((ToolStripMenuItem)tsp).DropDownItems)
                            {
                                ApplyControlsNames(tstripitem, ControlsTexts);
                                if (tstripitem is ToolStripMenuItem)
                                {
                                    foreach (ToolStripItem tstripitem2 in ((ToolStripMenuItem)tstripitem).DropDownItems)
                                    {
                                        ApplyControlsNames(tstripitem2, ControlsTexts);
                                    }
                                }
                            }
                        }

                        if (tsp is ToolStripSplitButton)
                        {
                            ApplyControlsNames(tsp, ControlsTexts);
                            foreach (ToolStripItem tstripitem in ((ToolStripSplitButton)tsp).DropDownItems)
                            {
                                ApplyControlsNames(tstripitem, ControlsTexts);
                            }
                        }
                    }
                }
            }
            else if (FormName is DataGridView)
            {
                foreach (SdfManager.controllo c in ControlsTexts)
                {
                    // Grid entries are named "Grid-Column": the second dash-separated part picks
                    // the column whose HeaderText is set, and parts that name no column are
                    // ignored.
                    if (c.ControlName.Contains(FormName.Name + "-"))
                    {
                        string[] parti = c.ControlName.Split('-');
                        if (((DataGridView)FormName).Columns.Contains(parti[1]))
                            ((DataGridView)FormName).Columns[parti[1]].HeaderText = c.ControlText;
                    }
                }
            }
            else if (FormName is ContextMenuStrip)
            {
                ContextMenuStrip ts = (ContextMenuStrip)FormName;

                if (ts.Items.Count > 0)
                {
                    //decido il tipo di oggetto dei sottomenu
                    foreach (ToolStripItem tsp in ts.Items)
                    {

                        ApplyControlsNames(tsp, ControlsTexts); ;//per ogni voce di menu applico il testo

                        if (tsp is ToolStripMenuItem)
                        {
                            foreach (ToolStripItem tstripitem in ((ToolStripMenuItem)tsp).DropDownItems)
                            {
                                ApplyControlsNames(tstripitem, ControlsTexts);

                                if (tstripitem is ToolStripMenuItem)
                                {
                                    foreach (ToolStripItem tstripitem2 in ((ToolStripMenuItem)tstripitem).DropDownItems)
                                    {
                                        ApplyControlsNames(tstripitem2, ControlsTexts);
                                    }
                                }
                            }
                        }

                        if (tsp is ToolStripSplitButton)
                        {
                            ApplyControlsNames(tsp, ControlsTexts);
                            foreach (ToolStripItem tstripitem in ((ToolStripSplitButton)tsp).DropDownItems)
                            {
                                ApplyControlsNames(tstripitem, ControlsTexts);
                            }
                        }

                    }
                }
            }
            else if (FormName is ComboBox)
            {
                // An entry starting with the combo's name and a dash, compared case-insensitively,
                // means the list holds items for it.
                bool Trovato = false;
                foreach (SdfManager.controllo c in ControlsTexts)
                {
                    if (c.ControlName.ToUpper().StartsWith(FormName.Name.ToUpper() + "-"))
                    {
                        Trovato = true;
                        break;
                    }
                }
                if (Trovato)
                {
                    ((ComboBox)FormName).Items.Clear();
                    // The items are rebuilt in the order their entries appear in the list, not by
                    // the number after the dash, and Text becomes the entry named exactly like the
                    // combo, or empty if there is none; these matches are case-sensitive.
                    string appText = "";
                    foreach (SdfManager.controllo c in ControlsTexts)
                    {
                        if (c.ControlName.Equals(FormName.Name))
                            appText = c.ControlText;
                        if (c.ControlName.StartsWith(FormName.Name + "-"))
                        {
                            ((ComboBox)FormName).Items.Add(c.ControlText);
                        }
                    }
                    ((ComboBox)FormName).Text = appText;
                }
            }
            else
            {
                // For any other control the first case-insensitive name match replaces a non-blank
                // Text; children are not visited.
                foreach (SdfManager.controllo c in ControlsTexts)
                {
                    if (!FormName.Text.Trim().Equals("") && c.ControlName.ToUpper().Equals(FormName.Name.ToUpper()))
                    {
                        FormName.Text = c.ControlText;
                        break;
                    }
                }
            }

        }

        public static string getMessage(string messageName)
        {
            string returnCT = "";
            // Returns the first message in EditorSettings.messaggi whose name matches after both
            // sides are trimmed and upper-cased, or an empty string when none does.
            foreach (SdfManager.controllo c in EditorSettings.messaggi)
            {
                if (c.ControlName.ToUpper().Trim().Equals(messageName.ToUpper().Trim()))
                {
                    returnCT = c.ControlText;
                    break;
                }
            }
            return returnCT;
        }

        #endregion
        #endregion


        /// <summary>
        /// Value type representing a vector in the 2D space.
        /// </summary>
        [Serializable]
        public struct VectorF :
           IEquatable<VectorF>,
           IFormattable
        {
            private float _x;
            private float _y;

            /// <summary>
            /// Create a new vector from two components
            /// </summary>
            public VectorF(float x, float y)
            {
                _x = x;
                _y = y;
            }

            /// <summary>
            /// Horizontal component of the vector
            /// </summary>
            public float X
            {
                get
                {
                    return _x;
                }
                set
                {
                    _x = value;
                }
            }

            /// <summary>
            /// Vertical component of the vector
            /// </summary>
            public float Y
            {
                get
                {
                    return _y;
                }
                set
                {
                    _y = value;
                }
            }

            /// <summary>
            /// Returns the length of the vector in 2D space
            /// </summary>
            public double Length
            {
                get
                {
                    // The squares are summed in float before the square root, e.g. (3, 4) gives 5.
                    return Math.Sqrt(_x * _x + _y * _y);
                }
            }

            /// <summary>
            /// Rotates the vector by given angle
            /// </summary>
            /// <param name="angle">Angle in radians</param>
            /// <returns></returns>
            public VectorF Rotate(double angle)
            {
                // Standard rotation by angle: (1, 0) turned by π/2 gives about (0, 1); on a Y-down
                // surface such as GDI+ a positive angle turns clockwise on screen.
                var cos = (float)Math.Cos(angle);
                var sin = (float)Math.Sin(angle);
                return new VectorF(_x * cos - _y * sin,
                    _x * sin + _y * cos);
            }

            // -------------- Additional Methods ----------------

            /// <summary>
            /// Rotates the vector by given angle
            /// </summary>
            /// <param name="angle">Angle in degrees</param>
            /// <returns></returns>
            public VectorF DegreeRotate(double angle)
            {
                // Degrees are converted to radians first, e.g. 90 becomes π/2.
                return Rotate(DegreeToGradiant(angle));
            }

            /// <summary>
            /// Returns the intersection of two vectors
            /// </summary>
            /// <returns></returns>
            public static PointF GetIntersection(PointF start1, PointF end1, PointF start2, PointF end2)
            {
                // The denominator is the cross product of the two directions; zero means parallel
                // or collinear lines, which are answered with PointF.Empty, the point (0,0).
                var denominator = ((end1.X - start1.X) * (end2.Y - start2.Y)) - ((end1.Y - start1.Y) * (end2.X - start2.X));

                // AB & CD are parallel 
                if (denominator == 0)
                    return PointF.Empty;

                var numerator = ((start1.Y - start2.Y) * (end2.X - start2.X)) - ((start1.X - start2.X) * (end2.Y - start2.Y));

                // r is the position along the first line and is not clamped to 0..1, so both lines
                // are infinite. E.g. (0,0)-(10,0) and (5,-5)-(5,5) give denominator 100, numerator
                // 50, r 0.5 and the point (5,0).
                var r = numerator / denominator;

                var xi = start1.X + r * (end1.X - start1.X);
                var yi = start1.Y + r * (end1.Y - start1.Y);

                return new PointF { X = xi, Y = yi };
            }

            /// <summary>
            /// Adds a vector to a point
            /// </summary>
            /// <param name="point"></param>
            /// <param name="vector"></param>
            /// <returns></returns>
            public static PointF Add(PointF point, VectorF vector)
            {
                return new PointF(point.X + vector._x, point.Y + vector._y);
            }

            /// <summary>
            /// Adds vector2 to vector1
            /// </summary>
            /// <param name="vector1">First summand</param>
            /// <param name="vector2">Second summand</param>
            /// <returns></returns>
            public static VectorF Add(VectorF vector1, VectorF vector2)
            {
                return new VectorF(vector1._x + vector2._x, vector1._y + vector2._y);
            }

            /// <summary>
            /// Divides vector by a scalar
            /// </summary>
            /// <param name="vector"></param>
            /// <param name="scalar"></param>
            /// <returns>Vector being a result of dividing a vector by a scalar</returns>
            public static VectorF Divide(VectorF vector, float scalar)
            {
                // Division is multiplication by the reciprocal, so a scalar of 0 gives infinite or
                // NaN components.
                return vector * (1f / scalar);
            }

            /// <summary>
            /// Multiplies a vector by a scalar
            /// </summary>
            /// <param name="scalar"></param>
            /// <param name="vector"></param>
            /// <returns></returns>
            public static VectorF Multiply(float scalar, VectorF vector)
            {
                return new VectorF(vector._x * scalar, vector._y * scalar);
            }

            /// <summary>
            /// Multiplies a vector by a scalar
            /// </summary>
            /// <param name="vector"></param>
            /// <param name="scalar"></param>
            /// <returns></returns>
            public static VectorF Multiply(VectorF vector, float scalar)
            {
                return Multiply(scalar, vector); // switch
            }

            public static VectorF operator *(float scalar, VectorF vector)
            {
                return Multiply(scalar, vector);
            }

            public static VectorF operator *(VectorF vector, float scalar)
            {
                return Multiply(scalar, vector); // switch
            }

            public static PointF operator -(PointF point, VectorF vector)
            {
                return Substract(point, vector);
            }

            public static PointF operator +(VectorF vector, PointF point)
            {
                return Add(point, vector);
            }

            public static PointF operator +(PointF point, VectorF vector)
            {
                return Add(point, vector);
            }

            public static VectorF operator +(VectorF vector1, VectorF vector2)
            {
                return Add(vector1, vector2);
            }

            public static VectorF operator /(VectorF vector, float scalar)
            {
                return Divide(vector, scalar);
            }

            public static VectorF Substract(PointF point1, PointF point2)
            {
                return new VectorF(point1.X - point2.X, point1.Y - point2.Y);
            }

            public static PointF Substract(PointF point, VectorF vector)
            {
                return new PointF(point.X - vector._x, point.Y - vector._y);
            }

            public static double AngleBetween(VectorF vector1, VectorF vector2)
            {
                // sin is the cross product and cos the dot product, so Atan2 gives the signed
                // angle from vector1 to vector2; e.g. (1,0) to (0,1) gives π/2, and swapping them
                // gives -π/2.
                var sin = vector1._x * vector2._y - vector2._x * vector1._y;
                var cos = vector1._x * vector2._x + vector1._y * vector2._y;

                return Math.Atan2(sin, cos);
            }

            private static double GradiantToDegree(double angle)
            {
                return angle * 180 / Math.PI;
            }

            private static double DegreeToGradiant(double angle)
            {
                return angle * Math.PI / 180;
            }

            /// <summary>
            /// Returns the angle between two vectors
            /// </summary>
            /// <param name="vector1"></param>
            /// <param name="vector2"></param>
            /// <returns>A value between -180 and +180</returns>
            public static double DegreeAngleBetween(VectorF vector1, VectorF vector2)
            {
                // E.g. (1,0) and (0,1) give 90.
                return GradiantToDegree(AngleBetween(vector1, vector2));
            }

            /// <summary>
            /// Returns a normalized vector - a vector with length 1
            /// </summary>
            /// <returns></returns>
            public VectorF Normalize()
            {
                // A zero vector is returned unchanged instead of dividing by zero; otherwise e.g.
                // (3, 4) becomes (0.6, 0.8).
                if (Length == 0)
                    return this;
                return this / (float)Length;
            }

            #region Common

            /// <summary>
            /// Friendly stringification of the current vector
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                return ToString(null, null);
            }

            /// <summary>
            /// Friendly stringification of the current vector
            /// </summary>
            /// <param name="format"></param>
            /// <param name="provider"></param>
            /// <returns></returns>
            public string ToString(string format, IFormatProvider provider)
            {
                var innerProvider = provider;
                // Both components use the same format and are joined by a semicolon, e.g. (1.5, 2)
                // with "F1" and the invariant culture gives "1.5;2.0".
                var innerFormat = "{0:" + format + "};{1:" + format + "}";

                return string.Format(innerProvider, innerFormat, _x, _y);
            }

            #endregion

            // ------------------ IEquatable<VectorF> ---------------------
            /// <summary>
            /// A static comparer for two vectors
            /// </summary>
            /// <param name="vector1"></param>
            /// <param name="vector2"></param>
            /// <returns></returns>
            public static bool Equals(VectorF vector1, VectorF vector2)
            {
                // Components are compared exactly with float.Equals, so values that differ only by
                // rounding are unequal, while NaN equals NaN.
                return vector1._x.Equals(vector2._x) && vector1._y.Equals(vector2._y);
            }

            // -------------- ValueType Members ----------------

            /// <summary>
            /// Returns the hash code of the current vector
            /// </summary>
            /// <returns></returns>
            public override int GetHashCode()
            {
                return _x.GetHashCode() ^ _y.GetHashCode();
            }

            /// <summary>
            /// Compares the current vector against an object
            /// </summary>
            /// <param name="obj"></param>
            /// <returns></returns>
            public override bool Equals(object obj)
            {
                // Only a boxed VectorF can be equal; any other object, or null, gives false.
                return (obj != null) && ((obj is VectorF) &&
                                          Equals(this, (VectorF)obj));
            }

            /// <summary>
            /// Compares the current vector against a strongly typed vector
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            public bool Equals(VectorF value)
            {
                return Equals(this, value);
            }

        }
    }
}
