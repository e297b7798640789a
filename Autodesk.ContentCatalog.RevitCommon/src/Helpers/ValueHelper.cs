/*
 * Static helpers that turn numeric strings holding decimal feet into feet-and-inch text and back,
 * and convert single values between units. ReturnLengthStringValue builds feet, whole inches and a
 * reduced 256ths fraction. ReturnLengthDoubleStringValue runs that conversion first and then
 * parses its text back into total inches with three decimals, so it relies on that exact layout.
 * Both unit-conversion methods choose a branch by unit and reuse ReturnLengthStringValue for
 * fractional output. NominalDiameterSizeString does a similar split in 32nds but prints everything
 * as inches. No state is shared; most methods catch every exception and return "" or null.
 */
using System;
using System.Linq;
using System.Text;

namespace Autodesk.ContentCatalog.RevitCommon.Helpers;

public static class ValueHelper
{
    /// <summary>
    /// ReturnLengthStringValue
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public static string ReturnLengthStringValue(string input)
    {
        // Any parse failure lands in the catch below and yields "".
        try
        {
            if (input == null) { return ""; }

            // Only the exact text "0" returns "0"; a spelling such as "0.0" falls through, appends
            // nothing and returns "".
            if (input == "0") { return "0"; }

            /*----------FT, Fraction Inches -----------*/

            double value = double.Parse(input);

            // Despite its name, numFraction holds whole inches and numTotal holds 256ths of an
            // inch; e.g. "2.0625" gives 2 feet, 0.75 inch, 0 whole inches and 192/256.
            double numFeet = Math.Floor(value);
            double numInches = (value - numFeet) * 12;
            double numFraction = Math.Floor(numInches);
            double numTotal = Math.Round((numInches - numFraction) * 256, 0);
            int den = 256;

            // Rounding can reach a full inch: 0.999999 feet gives 11 inches plus 256/256, which
            // carries to 12 inches and then to 1 foot, printing "1'".
            if (numTotal == den)
            {
                numTotal = 0;
                numFraction++;

                if (numFraction == 12)
                {
                    numFeet++;
                    numFraction = 0;
                }
            }

            if (numTotal > 0)
            {
                // The guard matters because 0 % 2 is 0 and the loop would never end; 192/256
                // halves down to 3/4.
                while (numTotal % 2 == 0)
                {
                    numTotal /= 2;
                    den /= 2;
                }
            }

            var sb = new StringBuilder();

            if (numFeet > 0)
            {
                sb.AppendFormat("{0}'", numFeet);
            }

            if (numFraction > 0)
            {
                if (sb.Length > 0) { sb.Append(" "); }

                sb.Append(numFraction);
            }

            if (numTotal > 0)
            {
                if (sb.Length > 0) { sb.Append(" "); }

                sb.AppendFormat("{0}/{1}", numTotal, den);
            }

            // The inch mark is added only when an inch or fraction part exists, so whole feet
            // print as just "2'".
            if (numFraction > 0 || numTotal > 0)
            {
                sb.Append("\"");
            }

            return sb.ToString();
        }
        catch
        {
            return "";
        }
    }

    /// <summary>
    /// ReturnLengthDoubleStringValue
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public static string ReturnLengthDoubleStringValue(string input)
    {
        //"1' 1 5/6""
        //"1 1/4""

        if (input == null) { return ""; }

        //Convert to new value
        input = ReturnLengthStringValue(input);
        // Expected input is "F' I N/D\"" with each part optional; "1' 6 3/4\"" parses to 18.750
        // inches.
        bool isFeet;
        string FootStr = "";
        if (input.IndexOf("'") == -1)
            isFeet = false;
        else
        {
            isFeet = true;
            int n = input.IndexOf("'");
            FootStr = input.Substring(0, n);
            // No space after the foot mark means feet only, e.g. "2'" returns "24.000"; otherwise
            // the "' " pair is skipped.
            if (input.IndexOf(" ") == -1)
                return (Convert.ToDouble(FootStr) * 12).ToString("0.000");
            else
                input = input.Substring(n + 2);
        }

        // num is the whole inches: text before the space, "0" when only a fraction remains, else
        // the number with its quote trimmed.
        int n1 = input.IndexOf(" ");
        string num;
        if (n1 != -1)
        {
            num = input.Substring(0, n1);
        }
        else
            num = input.IndexOf("/") != -1 ? "0" : input.TrimEnd('"');

        string total = "";
        if (input.IndexOf("/") != -1)
        {
            // With no space n1 is -1, so the numerator starts at index 0; for "6 3/4\"" it is the
            // one character "3".
            int o = input.IndexOf("/") - (n1 + 1);
            string n2 = input.Substring(n1 + 1, o);
            // The length stops one short of the end, dropping the trailing inch mark, so "4" is
            // the denominator.
            string d = input.Substring(input.IndexOf("/") + 1, input.Count() - 1 - (input.IndexOf("/") + 1));

            total = (Convert.ToDouble(num) + Convert.ToDouble(n2) / Convert.ToDouble(d)).ToString("0.000");
        }
        else
            total = string.Format("{0}.000", num);

        // Feet are converted to inches and added last, e.g. 6.750 + 12 = 18.750.
        if (isFeet)
        {
            var ft = Convert.ToDouble(FootStr) * 12;
            total = (Convert.ToDouble(total) + ft).ToString("0.000");
        }

        return total;
    }

    /// <summary>
    /// ConvertVoltageToRevitDoubleUnit
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public static string ConvertVoltageToRevitDoubleUnit(string input)
    {
        try
        {
            // Divides by 0.3048 squared and rounds to two places: "1" gives 10.76. Unparsable
            // input returns null.
            double output = (double.Parse(input)) / Math.Pow(0.3048, 2);
            output = Math.Round(output, 2);
            return output.ToString();
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// ConvertDiameterToRevitDoubleUnit
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public static string ConvertDiameterToRevitDoubleUnit(string input)
    {
        try
        {
            // The result is not rounded; unparsable input returns null.
            double output = double.Parse(input) * 12 * 0.0069435;
            return output.ToString();
        }
        catch
        {
            return null;
        }
    }

    [Obsolete("Use ConvertInteralValueToUnitTypeIdLengthValue")]
    public static string ConvertInteralValueToDisplayUnitTypeLengthValue(double input, DisplayUnitType displayType)
    {
        object res = null;
        try
        {
            // Meters round to four places (10 feet gives 3.048); any other unit throws, which the
            // catch turns into null.
            switch (displayType)
            {
                case DisplayUnitType.DUT_METERS:
                    res = Math.Round(input * 0.3048, 4);
                    break;
                case DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES:
                    res = ReturnLengthStringValue(input.ToString());
                    break;
                default:
                    throw new Exception("Not supported");
            }

            return res.ToString();
        }
        catch
        {
            return null;
        }
    }

    public static string ConvertInteralValueToUnitTypeIdLengthValue(double input, IForgeTypeId unitTypeId)
    {
        object? res;

        try
        {
            // A null unitTypeId throws here and is caught, returning null.
            var typeStr = unitTypeId.TypeId;

            switch (typeStr)
            {
                // Ids must match exactly, version suffix included.
                case "autodesk.unit.unit:meters-1.0.0":
                    res = Math.Round(input * 0.3048, 4);
                    break;
                case "autodesk.unit.unit:feetFractionalInches-1.0.0":
                    res = ReturnLengthStringValue(input.ToString());
                    break;
                default:
                    throw new Exception("Not supported");
            }

            return res.ToString();
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// NominalDiameterSizeString
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    public static object NominalDiameterSizeString(string input)
    {
        try
        {
            if (input == null) { return ""; }
            if (input == "0") { return "0"; }

            /*----------Inches, Metrics -----------*/

            double value = double.Parse(input);
            // Extreme values are rejected before the feet and inch arithmetic.
            if (value == double.MaxValue || value == double.MinValue) { return ""; }

            double numFeet = Math.Floor(value);
            value -= numFeet;

            // The remainder becomes inches, then 32nds: "0.0625" feet is 0.75 inch, or 24/32,
            // printed as "3/4\"".
            value *= 12; //inches
            double numInches = Math.Floor(value);
            value -= numInches;

            value *= 32; //1/32"
            double numFraction = Math.Round(value, 0);
            int den = 32;

            // A rounded 32/32 carries into the inches, and 12 inches into feet, as in
            // ReturnLengthStringValue.
            if (numFraction == den)
            {
                numFraction = 0;
                numInches++;

                if (numInches == 12)
                {
                    numFeet++;
                    numInches = 0;
                }
            }

            if (numFraction > 0)
            {
                while (numFraction % 2 == 0)
                {
                    numFraction /= 2;
                    den /= 2;
                }
            }

            var sb = new StringBuilder();

            if (numInches > 0 || numFeet > 0)
            {
                if (sb.Length > 0) { sb.Append(" "); }

                if (numFeet > 0)
                {
                    // Feet are folded into inches, so "1.5" prints "18\"".
                    sb.Append(numInches + (numFeet * 12)); // revit shows inches only
                }
                else
                {
                    sb.Append(numInches);
                }
            }

            if (numFraction > 0)
            {
                if (sb.Length > 0) { sb.Append(" "); }

                sb.AppendFormat("{0}/{1}", numFraction, den);
            }

            if (numInches > 0 || numFeet > 0 || numFraction > 0)
            {
                sb.Append("\"");
            }

            return sb.ToString();
        }
        catch
        {
            return "";
        }
    }
}
