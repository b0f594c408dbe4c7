/*
 * Runs the WMF72 module the way the control processor would, by setting values on its input signal
 * lists and checking what it gives to its output lists. Every value the module gives is recorded,
 * paired with the output object it went to, in one list shared by the handler and the checks.
 * Checks poll that list, because some outputs arrive later on other threads. Each test gets a
 * fresh module and an empty record.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Crestron.Logos.SplusObjects;
using UserModule_WMF72_S_;
using Xunit;

// Drives the module as the control processor does: through the signal lists that LogosSplusInitialize fills.
public class ModuleTests
{
    /// <summary>
    /// Keys into the module's input lists: string inputs are 0 and 1, and analog inputs are 2 to 8.
    /// The matching Set overload picks the list.
    /// </summary>
    const uint FROM_DEVICE = 0, FROM_DEVICE_BUF = 1, VOL = 2, OUTPUT = 3, OUTPUT_WINDOW = 4, WINDOW_INPUT = 5,
        AUDIO_SOURCE_INPUT = 6, AUDIO_SOURCE_WIN = 7, STANDBY_DELAY = 8;
    const uint POWERON = 0, POWEROFF = 1;
    /// <summary>
    /// Keys for string outputs 0 to 2 and analog feedback 3 onward. WINDOW_INPUT_FB is the base of
    /// a block, and the theory data gives the offset each window reply lands on.
    /// </summary>
    const uint TO_DEVICE = 0, FW = 1, DEVICE_NAME = 2, VOL_FB = 3, OUT1_SOURCE_FB = 4, OUT2_SOURCE_FB = 5,
        AUDIO_OUT_MODE_FB = 6, AUDIO_SOURCE_INPUT_FB = 7, AUDIO_SOURCE_WIN_FB = 8, STANDBY_DELAY_FB = 9, WINDOW_INPUT_FB = 10;

    readonly UserModuleClass_WMF72_S_ module = new UserModuleClass_WMF72_S_( "WMF72", "1", CrestronStringEncoding.eEncodingASCII );
    /// <summary>
    /// Locked on every access, since Pulse gives its closing 0 from a task continuation rather than
    /// from the test thread.
    /// </summary>
    readonly List<(object Output, string Value)> given = new List<(object Output, string Value)>();

    public ModuleTests()
    {
        module.LogosSplusInitialize();
        // The handler is attached after initialization, so nothing given during initialization is
        // recorded.
        module.OutputChanged = ( output, value ) => { lock ( given ) given.Add( ( output, value.ToString() ) ); };
    }

    /// <summary>
    /// Integer literals such as Set( OUTPUT, 1 ) resolve to this overload, because a constant int
    /// in range converts to ushort but not to string.
    /// </summary>
    void Set( uint input, ushort value ) { module.m_AnalogInputList[input].SetValue( value ); }
    void Set( uint input, string value ) { module.m_StringInputList[input].SetValue( value ); }

    // The values given to output, once there are count of them or two seconds have passed.
    string[] Given( object output, int count = 0 )
    {
        Stopwatch clock = Stopwatch.StartNew();
        while ( true )
        {
            string[] values;
            // The == on object compares references, so only values given to that exact output
            // instance match.
            lock ( given ) values = given.Where( g => g.Output == output ).Select( g => g.Value ).ToArray();
            // With count 0 the first snapshot is returned at once. Otherwise the loop waits until
            // there are enough values or two seconds have passed, and then returns what it has, so
            // a short result fails the assertion instead of hanging.
            if ( values.Length >= count || clock.ElapsedMilliseconds > 2000 )
                return values;
            Thread.Sleep( 10 );
        }
    }

    string[] ToDevice( int count = 0 ) { return Given( module.m_StringOutputList[TO_DEVICE], count ); }

    /// <summary>
    /// Two values are expected: the 1, and the 0 that follows after the pulse time.
    /// </summary>
    string[] Pulses( uint output ) { return Given( module.m_DigitalOutputList[output], 2 ); }

    [Fact]
    public void Volume()
    {
        Set( VOL, 35 );
        Set( VOL, 101 );
        // 101 must send nothing, leaving only the command for 35.
        Assert.Equal( new[] { "VOL 35\r" }, ToDevice() );
    }

    [Fact]
    public void Routing_to_a_window()
    {
        Set( OUTPUT, 1 );
        Set( WINDOW_INPUT, 3 );
        Set( OUTPUT_WINDOW, 2 );
        Set( OUTPUT_WINDOW, 5 );
        Set( OUTPUT, 2 );
        Set( OUTPUT_WINDOW, 3 );
        Set( OUTPUT_WINDOW, 1 );
        Set( WINDOW_INPUT, 6 );
        Set( OUTPUT_WINDOW, 2 );
        // Nine inputs give only these four commands, in this order. Every command carries FR 3, so
        // the later window input 6 never appears.
        Assert.Equal( new[] { "OUT 1 W 2 FR 3\r", "OUT 2 W 1 FR 3\r", "OUT 2 W 2 FR 3\r", "OUT 1 W 1 FR 3\r" }, ToDevice() );
    }

    [Fact]
    public void Audio_source_from_an_input()
    {
        Set( AUDIO_SOURCE_INPUT, 0 );
        Stopwatch clock = Stopwatch.StartNew();
        Set( AUDIO_SOURCE_INPUT, 4 );
        Assert.Equal( new[] { "AUDIO MODE 02\r", "AUDIO FR 4\r" }, ToDevice( 2 ) );
        // The lower bound requires at least 90 ms to pass between setting the input and receiving
        // both commands.
        Assert.InRange( clock.ElapsedMilliseconds, 90, 2000 );
    }

    [Fact]
    public void Audio_source_from_a_window()
    {
        Set( AUDIO_SOURCE_WIN, 2 );
        Assert.Equal( new[] { "AUDIO MODE 03\r", "AUDIO FR W 2\r" }, ToDevice( 2 ) );
    }

    [Fact]
    public void Standby_delay()
    {
        Set( STANDBY_DELAY, 31 );
        Set( STANDBY_DELAY, 15 );
        Assert.Equal( new[] { "STBYON\r", "STBDLY 15\r" }, ToDevice( 2 ) );
        Set( STANDBY_DELAY, 0 );
        // The record is never cleared, so the second check still holds the first two commands. 31
        // added nothing.
        Assert.Equal( new[] { "STBYON\r", "STBDLY 15\r", "STBYOFF\r", "STBDLY 0\r" }, ToDevice( 4 ) );
    }

    [Fact]
    public void Power_replies_pulse_and_failures_change_nothing()
    {
        Set( FROM_DEVICE, "[FAILED]Set volume level to 42\r\n" );
        // Checked at once, without polling: a failed reply must give nothing at all.
        Assert.Empty( given );
        Set( FROM_DEVICE, "[SUCCESS]Set system power ON\r\n" );
        Assert.Equal( new[] { "1", "0" }, Pulses( POWERON ) );
        Set( FROM_DEVICE, "[SUCCESS]Set system power OFF\r\n" );
        Assert.Equal( new[] { "1", "0" }, Pulses( POWEROFF ) );
    }

    // Each reply gives exactly one feedback value.
    [Theory]
    [InlineData( 0, "Set volume level to 42", VOL_FB, "42" )]
    [InlineData( 0, "Set STBDLY To 12", STANDBY_DELAY_FB, "12" )]
    [InlineData( 0, "Set No Signal Standby To OFF", STANDBY_DELAY_FB, "0" )]
    [InlineData( 0, "Set output audio to HDMI only", AUDIO_OUT_MODE_FB, "2" )]
    [InlineData( 0, "Set output audio to Analogue and HDMI", AUDIO_OUT_MODE_FB, "3" )]
    [InlineData( 0, "Set output audio to Analogue only", AUDIO_OUT_MODE_FB, "1" )]
    [InlineData( 0, "Set Output 01 from Input 03", OUT1_SOURCE_FB, "3" )]
    [InlineData( 0, "Set Output 02 from Input 04", OUT2_SOURCE_FB, "4" )]
    [InlineData( 1, "Set Output1 Multiview Window 2 From Input 4", WINDOW_INPUT_FB + 1, "4" )]
    [InlineData( 1, "Set Output2 Multiview Window 1 From Input 3", WINDOW_INPUT_FB + 4, "3" )]
    [InlineData( 2, "Set Output2 Multiview Window 3 From Input 1", WINDOW_INPUT_FB + 3, "1" )]
    [InlineData( 2, "Set Output1 Multiview Window 1 From Input 2", WINDOW_INPUT_FB + 0, "2" )]
    [InlineData( 0, "Set output audio from input 5", AUDIO_SOURCE_INPUT_FB, "5" )]
    [InlineData( 0, "Set output audio from Window 2", AUDIO_SOURCE_WIN_FB, "2" )]
    public void Replies_give_feedback( ushort output, string reply, uint feedback, string expected )
    {
        Set( OUTPUT, output );
        Set( FROM_DEVICE, "[SUCCESS]" + reply + "\r\n" );
        // Setting OUTPUT must itself give nothing, because the record has to hold exactly the one
        // feedback value.
        Assert.Equal( new[] { ( (object)module.m_AnalogOutputList[feedback], expected ) }, given );
    }

    [Fact]
    public void Status_dump()
    {
        Set( FROM_DEVICE_BUF, "Device WMF72 Control Info\r\nOutput Info\r\nFW Version: V1.05\r\nStatus Info\r\nPower\r\nON\r\n AudVol 37\r\n" );
        Assert.Equal( new[] { "WMF72" }, Given( module.m_StringOutputList[DEVICE_NAME] ) );
        // The leading space is kept from the text after the colon.
        Assert.Equal( new[] { " V1.05" }, Given( module.m_StringOutputList[FW] ) );
        Assert.Equal( new[] { "37" }, Given( module.m_AnalogOutputList[VOL_FB] ) );
        Assert.Equal( new[] { "1", "0" }, Pulses( POWERON ) );
    }

    [Fact]
    public void Event_and_mutex_helpers()
    {
        UserModuleClass_WMF72_S_.__CEvent__ signal = new UserModuleClass_WMF72_S_.__CEvent__();
        signal.Set();
        Assert.Equal( 1, signal.Wait( 1000 ) );
        signal.Set();
        signal.Reset();
        // Reset clears the earlier Set, so the 50 ms wait times out and returns 0.
        Assert.Equal( 0, signal.Wait( 50 ) );
        UserModuleClass_WMF72_S_.__CMutex__ mutex = new UserModuleClass_WMF72_S_.__CMutex__();
        Assert.Equal( 1, mutex.WaitForMutex() );
        mutex.ReleaseMutex();
    }
}
