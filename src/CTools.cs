/*
 * Parsing helpers that turn a token's text (PD.Content) into numbers, booleans and qualified
 * names, and raise PData errors for invalid text. Names written without a dot take the structure
 * held in the static StructureName. Errors are reported by filling the PData object's subject,
 * number and message fields and throwing the object itself, so callers handle failures by catching
 * PData rather than by checking return values.
 */
using System;

namespace ModelSolver
{
    // To reduce the number of arguments that have to be passed around, I've created
    // a static string that holds the name of the structure that we are working on.
    // Functions can access it directly. The value needs to be set in the structure
    // master function in CTools_Parse1.
    
    public class CTools
    {
        public static string StructureName;

        public static double GetNumber(PData PD)
        {
            // The keyword images from Real are matched case-insensitively first, so any
            // capitalisation of the true image yields Real.TrueVal. Only text matching none of the
            // five images is parsed as a number.
            if (String.Compare(PD.Content, Real.TrueImg, true) == 0)
                return Real.TrueVal;
            else if (String.Compare(PD.Content, Real.FalseImg, true) == 0)
                return Real.FalseVal;
            else if (String.Compare(PD.Content, Real.UndefinedImg, true) == 0)
                return Real.UndefinedVal;
            else if (String.Compare(PD.Content, Real.InfiniteImg, true) == 0)
                return Real.InfiniteVal;
            else if (String.Compare(PD.Content, Real.UnknownImg, true) == 0)
                return Real.UnknownVal;
            else
            {
                double Num = 0;
                try
                {
                    // Conversion uses the current culture's number format. Each caught failure
                    // goes to InvalidNumber, which throws unconditionally, so the zero default is
                    // not returned for text that fails to convert.
                    Num = Convert.ToDouble(PD.Content);  // Can throw several errors.
                }
                catch (FormatException)
                {
                    InvalidNumber(PD);
                }
                catch (OverflowException)
                {
                    InvalidNumber(PD);
                }
                catch (ArgumentException)
                {
                    InvalidNumber(PD);
                }
                return Num;
            }
        }

        public static void InvalidNumber(PData PD)
        {
            PD.Subject = "Component Error";
            PD.No = 11200;
            PD.Error = "Invalid number : " + PD.Content;
            PD.Comment = "This content does not represent a valid number.";
            throw PD;
        }

        // Name Tools.

        public static void MakeGlobalName(PData PD)
        {
            // Text without a dot is local and gets StructureName prefixed: with "Heart" as the
            // structure, "flow" becomes "Heart.flow". Text with a dot is taken as already global.
            int Pos = PD.Content.IndexOf('.');
            if (Pos == -1)
            {
                PD.Name = StructureName + "." + PD.Content;
            }
            else
            {
                PD.Name = PD.Content;
            }
        }

        public static void MakeVariableName(PData PD)
        {
            int Pos = PD.Content.IndexOf('.');
            if (Pos == -1)
            {
                PD.Var.StructureName = StructureName;
                PD.Var.LocalName = PD.Content;
                PD.Var.GlobalName = PD.Var.StructureName + "." + PD.Var.LocalName;
            }
            else
            {
                // The split is at the first dot only, so "A.b.c" gives structure "A" and local
                // name "b.c".
                PD.Var.StructureName = PD.Content.Substring(0, Pos);
                PD.Var.LocalName = PD.Content.Substring(Pos + 1);
                PD.Var.GlobalName = PD.Content;
            }

            // Verify that the name is not a duplicate name.
            if (!Var_Base.IsUniqueName(PD.Var.GlobalName))
            {
                DuplicateVariableName(PD);
            }
        }

        public static void DuplicateVariableName(PData PD)
        {
            PD.Subject = "Variable Error";
            PD.No = 21200;
            PD.Error = "Duplicate variable name : " + PD.Var.GlobalName;
            PD.Comment = "Variable names must be unique across the entire model.";
            throw PD;
        }

        public static bool GetBool(PData PD)
        {
            // Boolean.Parse accepts only true or false, ignoring case and surrounding whitespace.
            // Unlike GetNumber, bad text here surfaces as a FormatException rather than as a PData
            // error.
            return Boolean.Parse(PD.Content);
        }
    }
}
