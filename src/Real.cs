/*
 * Defines the numeric values and display words for logical and special values, and tests or
 * formats text against them. The special values are large sentinels (1e301, 1e302 and 1e303)
 * compared exactly, so only those exact constants are recognised.
 */
using System;

namespace ModelSolver
    {
    public class Real
        {
        public static double TrueVal = 1.0;
        public static string TrueImg = "True";

        public static double FalseVal = 0.0;
        public static string FalseImg = "False";

        public static double UndefinedVal = 1.0E301;
        public static string UndefinedImg = "Undefined";

        public static double InfiniteVal = 1.0E302;
        public static string InfiniteImg = "Infinite";

        public static double UnknownVal = 1.0E303;
        public static string UnknownImg = "Unknown";
        // ================================================================
        public static bool IsLiteral( string Str )
            {
            // Str must not be empty, because Str[0] throws on an empty string.
            char FirstChar = Str[0];

            // A leading digit, sign or point is enough, and the rest is not checked, so '1abc'
            // counts as a literal.
            switch ( FirstChar )
                {
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                case '+':
                case '-':
                case '.':
                    return true;
                }

            // Otherwise the word must equal one of the five images, ignoring case, such as 'TRUE'
            // or 'unknown'.
            if ( String.Compare( Str, TrueImg, true ) == 0 )
                return true;

            if ( String.Compare( Str, FalseImg, true ) == 0 )
                return true;

            if ( String.Compare( Str, UndefinedImg, true ) == 0 )
                return true;

            if ( String.Compare( Str, InfiniteImg, true ) == 0 )
                return true;

            if ( String.Compare( Str, UnknownImg, true ) == 0 )
                return true;

            else
                return false;
            }
        // =======================================================
        public static string GetImage( double ValArg )
            {
            // TrueVal and FalseVal are not mapped back, so they print as '1' and '0'; other
            // numbers use ToString with the current culture.
            if ( ValArg == UndefinedVal )
                return UndefinedImg;

            else if ( ValArg == InfiniteVal )
                return InfiniteImg;

            else if ( ValArg == UnknownVal )
                return UnknownImg;

            else
                return ValArg.ToString();
            }
        }
    }
