// Does the Crestron control processor's part: starts the module, sets its inputs from standard input
// (a line each: NAME VALUE) and prints each value that the module gives an output (NAME = VALUE).
using System;
using System.Collections.Generic;
using System.Threading;
using Crestron.Logos.SplusObjects;
using UserModule_WMF72_S_;

class Program
{
    // The module's signals by their indices, under their SIMPL+ names.
    static readonly string[] Inputs = { "FROM_DEVICE$", "FROM_DEVICE_BUF$", "VOL", "OUTPUT", "OUTPUT_WINDOW", "WINDOW_INPUT",
        "AUDIO_SOURCE_INPUT", "AUDIO_SOURCE_WIN", "STANDBY_DELAY" };
    static readonly string[] DigitalOutputs = { "POWERON", "POWEROFF" };
    static readonly string[] Outputs = { "TO_DEVICE$", "FW", "DEVICE_NAME", "VOL_FB", "OUT1_SOURCE_FB", "OUT2_SOURCE_FB",
        "AUDIO_OUT_MODE_FB", "AUDIO_SOURCE_INPUT_FB", "AUDIO_SOURCE_WIN_FB", "STANDBY_DELAY_FB",
        "WINDOW_INPUT_FB[1]", "WINDOW_INPUT_FB[2]", "WINDOW_INPUT_FB[3]", "WINDOW_INPUT_FB[4]", "WINDOW_INPUT_FB[5]" };

    static int Main()
    {
        UserModuleClass_WMF72_S_ module = new UserModuleClass_WMF72_S_( "WMF72", "1", CrestronStringEncoding.eEncodingASCII );
        module.LogosSplusInitialize();
        module.LogosSimplSharpInitialize();

        Dictionary<object, string> names = new Dictionary<object, string>();
        foreach ( KeyValuePair<uint, DigitalOutput> pair in module.m_DigitalOutputList )
            names[pair.Value] = DigitalOutputs[pair.Key];
        foreach ( KeyValuePair<uint, AnalogOutput> pair in module.m_AnalogOutputList )
            names[pair.Value] = Outputs[pair.Key];
        foreach ( KeyValuePair<uint, StringOutput> pair in module.m_StringOutputList )
            names[pair.Value] = Outputs[pair.Key];
        module.OutputChanged = ( output, value ) =>
            Console.WriteLine( names[output] + " = " + value.ToString().Replace( "\r", "\\r" ).Replace( "\n", "\\n" ) );

        string line;
        while ( ( line = Console.ReadLine() ) != null )
        {
            string[] parts = line.Split( ' ', 2 );
            string value = parts.Length > 1 ? parts[1] : "";
            int index = Array.IndexOf( Inputs, parts[0] );
            if ( index < 0 )
                Console.WriteLine( "unknown input: " + parts[0] );
            else if ( module.m_StringInputList.TryGetValue( (uint)index, out StringInput serial ) )
                serial.SetValue( value.Replace( "\\r", "\r" ).Replace( "\\n", "\n" ) );
            else
                module.m_AnalogInputList[(uint)index].SetValue( ushort.Parse( value ) );
        }
        Thread.Sleep( 500 ); // lets pending waits and pulses (100 ms) finish
        return 0;
    }
}
