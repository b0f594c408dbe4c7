// Stands in for the Crestron control processor's SIMPL+ runtime (Crestron.Logos.SplusLibrary),
// which is not to be had here: the SIMPL+ functions that the module calls. Positions are 1-based.
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue( int value ) { return value != 0; }

        public static int BoolToInt( bool value ) { return value ? 1 : 0; }

        public static string ItoA( int value ) { return value.ToString(); }

        public static int Find( string match, string source )
        {
            return source.IndexOf( match, StringComparison.Ordinal ) + 1;
        }

        public static int ReverseFind( string match, string source )
        {
            return source.LastIndexOf( match, StringComparison.Ordinal ) + 1;
        }

        // Takes everything up to and including the first match out of source and returns it.
        public static string Remove( string match, CrestronString source )
        {
            int position = Find( match, source );
            return position == 0 ? "" : Remove( position - 1 + match.Length, source );
        }

        // Takes the first count characters out of source and returns them.
        public static string Remove( int count, CrestronString source )
        {
            string text = source;
            count = Math.Clamp( count, 0, text.Length );
            source.UpdateValue( text.Substring( count ) );
            return text.Substring( 0, count );
        }

        public static ushort Atoi( string source )
        {
            Match digits = Regex.Match( source, "[0-9]+" );
            return digits.Success ? (ushort)long.Parse( digits.Value ) : (ushort)0;
        }

        public static string Left( string source, int count )
        {
            return source.Substring( 0, Math.Clamp( count, 0, source.Length ) );
        }

        public static int Length( string source ) { return source.Length; }

        // The output goes to 1, and back to 0 once hundredths of a second have passed.
        public static void Pulse( int hundredths, DigitalOutput output )
        {
            output.Give( 1 );
            Task.Delay( hundredths * 10 ).ContinueWith( _ => output.Give( 0 ) );
        }
    }
}
