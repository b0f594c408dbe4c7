/*
 * Controls a device with two outputs and multiview windows over a serial link. It turns analog
 * input changes into text commands on TO_DEVICE$ and parses the device's text replies into
 * feedback outputs. LogosSplusInitialize builds and registers every signal, creates the four wait
 * delegates and only then attaches the change handlers. The audio and standby handlers send a mode
 * command at once and a follow-up value from a wait callback. The two serial inputs are parsed
 * differently: FROM_DEVICE$ replies are parsed only if they contain "[SUCCESS]", and
 * FROM_DEVICE_BUF$ status blocks are cut apart as they are read. Window feedback goes to a
 * five-slot array whose slot meaning depends on the current OUTPUT value.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_WMF72_S_
{
    public class UserModuleClass_WMF72_S_ : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Input join indices. String and analog inputs share one numbering, so the two serial
        /// inputs take 0 and 1 and the seven analog inputs take 2 to 8. LogosSplusInitialize
        /// registers each signal under its index, so changing a value here moves that signal to
        /// another join.
        /// </summary>
        const uint FROM_DEVICE__DOLLAR____AnalogSerialInput__ = 0;
        const uint FROM_DEVICE_BUF__DOLLAR____AnalogSerialInput__ = 1;
        const uint VOL__AnalogSerialInput__ = 2;
        const uint OUTPUT__AnalogSerialInput__ = 3;
        const uint OUTPUT_WINDOW__AnalogSerialInput__ = 4;
        const uint WINDOW_INPUT__AnalogSerialInput__ = 5;
        const uint AUDIO_SOURCE_INPUT__AnalogSerialInput__ = 6;
        const uint AUDIO_SOURCE_WIN__AnalogSerialInput__ = 7;
        const uint STANDBY_DELAY__AnalogSerialInput__ = 8;
        /// <summary>
        /// Digital outputs have their own numbering, starting again at 0.
        /// </summary>
        const uint POWERON__DigitalOutput__ = 0;
        const uint POWEROFF__DigitalOutput__ = 1;
        /// <summary>
        /// Output join indices. The three string outputs take 0 to 2 and the seven single analog
        /// outputs take 3 to 9. WINDOW_INPUT_FB is the base of five consecutive indices, 10 to 14,
        /// so no other output may use those values.
        /// </summary>
        const uint TO_DEVICE__DOLLAR____AnalogSerialOutput__ = 0;
        const uint FW__AnalogSerialOutput__ = 1;
        const uint DEVICE_NAME__AnalogSerialOutput__ = 2;
        const uint VOL_FB__AnalogSerialOutput__ = 3;
        const uint OUT1_SOURCE_FB__AnalogSerialOutput__ = 4;
        const uint OUT2_SOURCE_FB__AnalogSerialOutput__ = 5;
        const uint AUDIO_OUT_MODE_FB__AnalogSerialOutput__ = 6;
        const uint AUDIO_SOURCE_INPUT_FB__AnalogSerialOutput__ = 7;
        const uint AUDIO_SOURCE_WIN_FB__AnalogSerialOutput__ = 8;
        const uint STANDBY_DELAY_FB__AnalogSerialOutput__ = 9;
        const uint WINDOW_INPUT_FB__AnalogSerialOutput__ = 10;
        
        /// <summary>
        /// Carries single reply lines, with a capacity of 100 characters set at initialization. Its
        /// handler copies the text before cutting it, so this input keeps its value.
        /// </summary>
        StringInput FROM_DEVICE__DOLLAR__;
        /// <summary>
        /// Carries longer status blocks, with a capacity of 500. Its handler removes text directly
        /// from this input, so later checks in the same call search only what earlier checks left.
        /// </summary>
        StringInput FROM_DEVICE_BUF__DOLLAR__;
        AnalogInput VOL;
        AnalogInput OUTPUT;
        AnalogInput OUTPUT_WINDOW;
        AnalogInput WINDOW_INPUT;
        AnalogInput AUDIO_SOURCE_INPUT;
        AnalogInput AUDIO_SOURCE_WIN;
        AnalogInput STANDBY_DELAY;
        /// <summary>
        /// POWERON and POWEROFF are pulsed for 10 hundredths of a second when a reply reports power
        /// state; they are never held high.
        /// </summary>
        DigitalOutput POWERON;
        DigitalOutput POWEROFF;
        /// <summary>
        /// Every command goes out on this output as text ending in a carriage return.
        /// </summary>
        StringOutput TO_DEVICE__DOLLAR__;
        StringOutput FW;
        StringOutput DEVICE_NAME;
        AnalogOutput VOL_FB;
        AnalogOutput OUT1_SOURCE_FB;
        AnalogOutput OUT2_SOURCE_FB;
        AnalogOutput AUDIO_OUT_MODE_FB;
        AnalogOutput AUDIO_SOURCE_INPUT_FB;
        AnalogOutput AUDIO_SOURCE_WIN_FB;
        AnalogOutput STANDBY_DELAY_FB;
        /// <summary>
        /// Holds five window-source feedback values, indexed 1 to 5. What each slot stands for
        /// depends on OUTPUT, in the same way as the slot numbering used by
        /// OUTPUT_WINDOW_OnChange_1.
        /// </summary>
        InOutArray<AnalogOutput> WINDOW_INPUT_FB;
        
        /// <summary>
        /// Delegates for the four delayed follow-up commands. They are built in
        /// LogosSplusInitialize before any change handler is attached, because the handlers pass
        /// them to CreateWait.
        /// </summary>
        private WaitFunction __SPLS_TMPVAR__WAITLABEL_36___Callback;
        private WaitFunction __SPLS_TMPVAR__WAITLABEL_37___Callback;
        private WaitFunction __SPLS_TMPVAR__WAITLABEL_38___Callback;
        private WaitFunction __SPLS_TMPVAR__WAITLABEL_39___Callback;
        
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Codes written to AUDIO_OUT_MODE_FB when a reply reports the audio output mode. The
        /// FROM_DEVICE$ handler maps "Analogue only" to 1, "HDMI only" to 2, "Analogue and HDMI" to
        /// 3 and "USB" to 4.
        /// </summary>
        ushort SPDIF = 1;
        ushort HDMI = 2;
        ushort AnaHDMI = 3;
        ushort USB = 4;
        
        /// <summary>
        /// Sends "VOL n" when the volume is at most 100 and ignores higher values. For example, 35
        /// sends "VOL 35\r".
        /// </summary>
        private object VOL_OnChange_0 (object __EventInfo__)
        {
            SignalEventArgs __locNArgs__ = (SignalEventArgs)__EventInfo__;
            // Every handler uses the same try/catch/finally wrapper: any exception goes to
            // ObjectCatchHandler instead of leaving the handler, and ObjectFinallyHandler runs on
            // every exit path with the event arguments.
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__locNArgs__);
                
                __context__.SourceCodeLine = 181;
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( (VOL  .UshortValue >= 0) && (VOL  .UshortValue <= 100) )  )) 
                    { 
                    __context__.SourceCodeLine = 183;
                    MakeString ( TO_DEVICE__DOLLAR__ , "VOL {0}\r", Functions.ItoA (  (int) ( VOL  .UshortValue ) ) ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __locNArgs__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Routes source WINDOW_INPUT (1 to 5) into a multiview window, but it runs only when
    /// OUTPUT_WINDOW changes. OUTPUT and WINDOW_INPUT have no handlers, so they must be set before
    /// OUTPUT_WINDOW. OUTPUT_WINDOW selects one of five slots, and the output and window that a
    /// slot addresses depend on OUTPUT. A WINDOW_INPUT outside 1 to 5 sends nothing.
    /// </summary>
    private object OUTPUT_WINDOW_OnChange_1 (object __EventInfo__)
    {
        SignalEventArgs __locNArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__locNArgs__);
            
            __context__.SourceCodeLine = 190;
            // With OUTPUT 1, slots 1 to 4 are windows 1 to 4 of output 1 and slot 5 is window 1 of
            // output 2. For example, OUTPUT_WINDOW 3 with WINDOW_INPUT 2 sends "OUT 1 W 3 FR 2\r".
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( OUTPUT  .UshortValue == 1 )  )) 
                { 
                __context__.SourceCodeLine = 192;
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( ( (OUTPUT_WINDOW  .UshortValue >= 1) && (OUTPUT_WINDOW  .UshortValue <= 4) ) && ( (WINDOW_INPUT  .UshortValue >= 1) && (WINDOW_INPUT  .UshortValue <= 5) ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 194;
                    MakeString ( TO_DEVICE__DOLLAR__ , "OUT 1 W {0} FR {1}\r", Functions.ItoA (  (int) ( OUTPUT_WINDOW  .UshortValue ) ), Functions.ItoA (  (int) ( WINDOW_INPUT  .UshortValue ) ) ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 196;
                    // Under OUTPUT 1, slot 5 addresses window 1 of output 2. For example,
                    // WINDOW_INPUT 4 sends "OUT 2 W 1 FR 4\r".
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( (OUTPUT_WINDOW  .UshortValue == 5) && ( (WINDOW_INPUT  .UshortValue >= 1) && (WINDOW_INPUT  .UshortValue <= 5) ) ) )) 
                        { 
                        __context__.SourceCodeLine = 198;
                        MakeString ( TO_DEVICE__DOLLAR__ , "OUT 2 W 1 FR {0}\r", Functions.ItoA (  (int) ( WINDOW_INPUT  .UshortValue ) ) ) ; 
                        }
                    
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 201;
                // With OUTPUT 2 the layout shifts: slot 1 is window 1 of output 1, and slots 2 to
                // 5 are windows 1 to 4 of output 2. An OUTPUT other than 1 or 2 sends nothing.
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( OUTPUT  .UshortValue == 2 )  )) 
                    { 
                    __context__.SourceCodeLine = 203;
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( ( (OUTPUT_WINDOW  .UshortValue >= 2) && (OUTPUT_WINDOW  .UshortValue <= 5) ) && ( (WINDOW_INPUT  .UshortValue >= 1) && (WINDOW_INPUT  .UshortValue <= 5) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 205;
                        // The window number is the slot minus one. For example, OUTPUT_WINDOW 4
                        // with WINDOW_INPUT 5 sends "OUT 2 W 3 FR 5\r".
                        MakeString ( TO_DEVICE__DOLLAR__ , "OUT 2 W {0} FR {1}\r", Functions.ItoA (  (int) ( (OUTPUT_WINDOW  .UshortValue - 1) ) ), Functions.ItoA (  (int) ( WINDOW_INPUT  .UshortValue ) ) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 207;
                        // Under OUTPUT 2, slot 1 addresses window 1 of output 1. For example,
                        // WINDOW_INPUT 3 sends "OUT 1 W 1 FR 3\r".
                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( (OUTPUT_WINDOW  .UshortValue == 1) && ( (WINDOW_INPUT  .UshortValue >= 1) && (WINDOW_INPUT  .UshortValue <= 5) ) ) )) 
                            { 
                            __context__.SourceCodeLine = 209;
                            MakeString ( TO_DEVICE__DOLLAR__ , "OUT 1 W 1 FR {0}\r", Functions.ItoA (  (int) ( WINDOW_INPUT  .UshortValue ) ) ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __locNArgs__ ); }
        return this;
        
    }
    
/// <summary>
/// For a source of 1 to 5, this first switches the device's audio mode, then sends the source
/// number from a wait callback. The callback reads AUDIO_SOURCE_INPUT when it fires, so a change
/// during the delay sends the newer value. Values of 0 or above 5 send nothing.
/// </summary>
private object AUDIO_SOURCE_INPUT_OnChange_2 (object __EventInfo__)
{
    SignalEventArgs __locNArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__locNArgs__);
        
        __context__.SourceCodeLine = 217;
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( (AUDIO_SOURCE_INPUT  .UshortValue >= 1) && (AUDIO_SOURCE_INPUT  .UshortValue <= 5) )  )) 
            { 
            __context__.SourceCodeLine = 219;
            MakeString ( TO_DEVICE__DOLLAR__ , "AUDIO MODE 02\r" ) ; 
            __context__.SourceCodeLine = 220;
            // The delay separates the mode command from the source command. CreateWait takes its
            // time in hundredths of a second, so 10 means one tenth of a second.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_36__" , 10 , __SPLS_TMPVAR__WAITLABEL_36___Callback ) ;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __locNArgs__ ); }
    return this;
    
}
/// <summary>
/// Runs when the wait expires. It removes the wait from the pending list, then sends the current
/// source, for example "AUDIO FR 3\r" for source 3. The 1-to-5 range is not checked again here.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_36___CallbackFn( object stateInfo )
{
    try {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
            __context__.SourceCodeLine = 222;
            MakeString ( TO_DEVICE__DOLLAR__ , "AUDIO FR {0}\r", Functions.ItoA (  (int) ( AUDIO_SOURCE_INPUT  .UshortValue ) ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Same two-step pattern as the input-source handler, but for a window source of 1 to 5. It sends
/// "AUDIO MODE 03\r" first and the window number later from a wait.
/// </summary>
private object AUDIO_SOURCE_WIN_OnChange_3 (object __EventInfo__)
{
    SignalEventArgs __locNArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__locNArgs__);
        
        __context__.SourceCodeLine = 229;
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( (AUDIO_SOURCE_WIN  .UshortValue >= 1) && (AUDIO_SOURCE_WIN  .UshortValue <= 5) )  )) 
            { 
            __context__.SourceCodeLine = 231;
            MakeString ( TO_DEVICE__DOLLAR__ , "AUDIO MODE 03\r" ) ; 
            __context__.SourceCodeLine = 232;
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_37__" , 10 , __SPLS_TMPVAR__WAITLABEL_37___Callback ) ;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __locNArgs__ ); }
    return this;
    
}
/// <summary>
/// Sends the window source read at expiry. For example, window 2 sends "AUDIO FR W 2\r".
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_37___CallbackFn( object stateInfo )
{
    try {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
            __context__.SourceCodeLine = 234;
            MakeString ( TO_DEVICE__DOLLAR__ , "AUDIO FR W {0}\r", Functions.ItoA (  (int) ( AUDIO_SOURCE_WIN  .UshortValue ) ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// A delay of 1 to 30 turns standby on and then sets the delay. A delay of 0 turns standby off and
/// then sends a delay of 0. Values from 31 upward send nothing. In both active paths the second
/// command comes from its own wait one tenth of a second later.
/// </summary>
private object STANDBY_DELAY_OnChange_4 (object __EventInfo__)
{
    SignalEventArgs __locNArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__locNArgs__);
        
        __context__.SourceCodeLine = 241;
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( (STANDBY_DELAY  .UshortValue >= 1) && (STANDBY_DELAY  .UshortValue <= 30) )  )) 
            { 
            __context__.SourceCodeLine = 243;
            MakeString ( TO_DEVICE__DOLLAR__ , "STBYON\r" ) ; 
            __context__.SourceCodeLine = 244;
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_38__" , 10 , __SPLS_TMPVAR__WAITLABEL_38___Callback ) ;
            } 
        
        else 
            {
            __context__.SourceCodeLine = 249;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( STANDBY_DELAY  .UshortValue == 0 )  )) 
                { 
                __context__.SourceCodeLine = 251;
                MakeString ( TO_DEVICE__DOLLAR__ , "STBYOFF\r" ) ; 
                __context__.SourceCodeLine = 252;
                CreateWait ( "__SPLS_TMPVAR__WAITLABEL_39__" , 10 , __SPLS_TMPVAR__WAITLABEL_39___Callback ) ;
                } 
            
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __locNArgs__ ); }
    return this;
    
}
/// <summary>
/// Sends the delay read at expiry. For example, 15 sends "STBDLY 15\r".
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_38___CallbackFn( object stateInfo )
{
    try {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
            __context__.SourceCodeLine = 246;
            MakeString ( TO_DEVICE__DOLLAR__ , "STBDLY {0}\r", Functions.ItoA (  (int) ( STANDBY_DELAY  .UshortValue ) ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Sends a fixed zero delay, so its output does not depend on STANDBY_DELAY when it fires.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_39___CallbackFn( object stateInfo )
{
    try {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
            __context__.SourceCodeLine = 254;
            MakeString ( TO_DEVICE__DOLLAR__ , "STBDLY 0\r" ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Parses one reply, and only if it contains "[SUCCESS]". The text is tested against known phrases
/// in a fixed else-if order, and only the first phrase that matches is acted on. Functions.Remove
/// returns the text up to and including its search string and leaves the rest in the source. That
/// is why each Remove followed by Atoi skips a label and reads the number after it.
/// </summary>
private object FROM_DEVICE__DOLLAR___OnChange_5 (object __EventInfo__)
{
    SignalEventArgs __locNArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__locNArgs__);
        // TEMP_MSG is a working copy with room for 500 characters. All Remove calls cut from it,
        // never from FROM_DEVICE$.
        CrestronString TEMP_MSG;
        TEMP_MSG  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 500, this );
        CrestronString TMP_INPUT;
        TMP_INPUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
        
        // Holds the window number parsed from a multiview reply. It selects which WINDOW_INPUT_FB
        // slot is updated.
        ushort WINDOW_TMP = 0;
        
        
        __context__.SourceCodeLine = 267;
        if ( Functions.TestForTrue  ( Functions.Find( "[SUCCESS]" , FROM_DEVICE__DOLLAR__ ) )) 
            { 
            __context__.SourceCodeLine = 269;
            TEMP_MSG  .UpdateValue ( FROM_DEVICE__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 271;
            // Power replies produce a short pulse on POWERON or POWEROFF rather than a steady
            // level. "ON" is tested before "OFF".
            if ( Functions.TestForTrue  ( Functions.Find( "system power ON" , TEMP_MSG ) )) 
                { 
                __context__.SourceCodeLine = 273;
                Functions.Pulse ( 10, POWERON ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 275;
                if ( Functions.TestForTrue  ( Functions.Find( "system power OFF" , TEMP_MSG ) )) 
                    { 
                    __context__.SourceCodeLine = 277;
                    Functions.Pulse ( 10, POWEROFF ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 280;
                    if ( Functions.TestForTrue  ( Functions.Find( "volume level" , TEMP_MSG ) )) 
                        { 
                        __context__.SourceCodeLine = 282;
                        // Example: once the text through "volume level to " is removed, a
                        // remainder such as "35\r\n" parses to 35 for VOL_FB. The following Remove
                        // then trims the text through the line ending.
                        TMP_INPUT  .UpdateValue ( Functions.Remove ( "volume level to " , TEMP_MSG )  ) ; 
                        __context__.SourceCodeLine = 283;
                        (VOL_FB  .Value) = (Functions.Atoi( TEMP_MSG )) ; 
                        __context__.SourceCodeLine = 284;
                        TMP_INPUT  .UpdateValue ( Functions.Remove ( "\r\n" , TEMP_MSG )  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 288;
                        if ( Functions.TestForTrue  ( Functions.Find( "STBDLY To" , TEMP_MSG ) )) 
                            { 
                            __context__.SourceCodeLine = 290;
                            // Same pattern as volume. A remainder such as "10\r\n" after "STBDLY
                            // To " sets STANDBY_DELAY_FB to 10.
                            TMP_INPUT  .UpdateValue ( Functions.Remove ( "STBDLY To " , TEMP_MSG )  ) ; 
                            __context__.SourceCodeLine = 291;
                            (STANDBY_DELAY_FB  .Value) = (Functions.Atoi( TEMP_MSG )) ; 
                            __context__.SourceCodeLine = 292;
                            TMP_INPUT  .UpdateValue ( Functions.Remove ( "\r\n" , TEMP_MSG )  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 294;
                            // Either phrase means standby is off, which is reported as a delay of
                            // 0.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (Functions.TestForTrue  ( Functions.Find( "STBYOFF" , TEMP_MSG ) ) || Functions.TestForTrue  ( Functions.Find( "No Signal Standby To OFF" , TEMP_MSG ) ) )) ) 
                                { 
                                __context__.SourceCodeLine = 296;
                                (STANDBY_DELAY_FB  .Value) = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 300;
                                // Audio output mode replies are mapped to the SPDIF, HDMI, AnaHDMI
                                // and USB codes. A reply that matches none of the four phrases
                                // leaves AUDIO_OUT_MODE_FB unchanged.
                                if ( Functions.TestForTrue  ( Functions.Find( "output audio to" , TEMP_MSG ) )) 
                                    { 
                                    __context__.SourceCodeLine = 302;
                                    if ( Functions.TestForTrue  ( Functions.Find( "Analogue and HDMI" , TEMP_MSG ) )) 
                                        { 
                                        __context__.SourceCodeLine = 304;
                                        (AUDIO_OUT_MODE_FB  .Value) = (ushort) ( AnaHDMI ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 306;
                                        if ( Functions.TestForTrue  ( Functions.Find( "Analogue only" , TEMP_MSG ) )) 
                                            { 
                                            __context__.SourceCodeLine = 308;
                                            (AUDIO_OUT_MODE_FB  .Value) = (ushort) ( SPDIF ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 310;
                                            if ( Functions.TestForTrue  ( Functions.Find( "HDMI only" , TEMP_MSG ) )) 
                                                { 
                                                __context__.SourceCodeLine = 312;
                                                (AUDIO_OUT_MODE_FB  .Value) = (ushort) ( HDMI ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 314;
                                                if ( Functions.TestForTrue  ( Functions.Find( "USB" , TEMP_MSG ) )) 
                                                    { 
                                                    __context__.SourceCodeLine = 316;
                                                    (AUDIO_OUT_MODE_FB  .Value) = (ushort) ( USB ) ; 
                                                    } 
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 321;
                                    // Removing through " Input" leaves the input number. For
                                    // example, "Output 01 from Input 3" sets OUT1_SOURCE_FB to 3.
                                    if ( Functions.TestForTrue  ( Functions.Find( "Output 01 from Input" , TEMP_MSG ) )) 
                                        { 
                                        __context__.SourceCodeLine = 323;
                                        TMP_INPUT  .UpdateValue ( Functions.Remove ( " Input" , TEMP_MSG )  ) ; 
                                        __context__.SourceCodeLine = 324;
                                        (OUT1_SOURCE_FB  .Value) = (Functions.Atoi( TEMP_MSG )) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 328;
                                        // Same parse as output 1. For example, "Output 02 from
                                        // Input 2" sets OUT2_SOURCE_FB to 2.
                                        if ( Functions.TestForTrue  ( Functions.Find( "Output 02 from Input" , TEMP_MSG ) )) 
                                            { 
                                            __context__.SourceCodeLine = 330;
                                            TMP_INPUT  .UpdateValue ( Functions.Remove ( " Input" , TEMP_MSG )  ) ; 
                                            __context__.SourceCodeLine = 331;
                                            (OUT2_SOURCE_FB  .Value) = (Functions.Atoi( TEMP_MSG )) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 335;
                                            // For a reply such as "Output1 Multiview Window 2 From
                                            // Input 4", removing through "Multiview Window "
                                            // leaves "2 From Input 4", so WINDOW_TMP becomes 2.
                                            // Removing through "From Input " then leaves "4" as
                                            // the slot value.
                                            if ( Functions.TestForTrue  ( Functions.Find( "Output1 Multiview Window" , TEMP_MSG ) )) 
                                                { 
                                                __context__.SourceCodeLine = 337;
                                                TMP_INPUT  .UpdateValue ( Functions.Remove ( "Multiview Window " , TEMP_MSG )  ) ; 
                                                __context__.SourceCodeLine = 338;
                                                WINDOW_TMP = (ushort) ( Functions.Atoi( TEMP_MSG ) ) ; 
                                                __context__.SourceCodeLine = 339;
                                                TMP_INPUT  .UpdateValue ( Functions.Remove ( "From Input " , TEMP_MSG )  ) ; 
                                                __context__.SourceCodeLine = 340;
                                                // Under OUTPUT 1, output 1 windows 1 to 4 go to
                                                // slots 1 to 4. Under OUTPUT 2 only window 1 of
                                                // output 1 is kept, in slot 1. Other combinations
                                                // are dropped. This matches the slot layout used
                                                // when sending routes.
                                                if ( Functions.TestForTrue  ( Functions.BoolToInt (Functions.TestForTrue  ( Functions.BoolToInt (OUTPUT  .UshortValue == 1 ) ) && Functions.TestForTrue  ( Functions.BoolToInt (WINDOW_TMP <= 4) ) ) )) 
                                                    { 
                                                    __context__.SourceCodeLine = 342;
                                                    (WINDOW_INPUT_FB[ WINDOW_TMP ].Value) = (Functions.Atoi( TEMP_MSG )) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 344;
                                                    if ( Functions.TestForTrue  ( Functions.BoolToInt (Functions.TestForTrue  ( Functions.BoolToInt (OUTPUT  .UshortValue == 2 ) ) && Functions.TestForTrue  ( Functions.BoolToInt (WINDOW_TMP == 1) ) ) )) 
                                                        { 
                                                        __context__.SourceCodeLine = 346;
                                                        (WINDOW_INPUT_FB[ 1 ].Value) = (Functions.Atoi( TEMP_MSG )) ; 
                                                        } 
                                                    
                                                    }
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 350;
                                                if ( Functions.TestForTrue  ( Functions.Find( "Output2 Multiview Window" , TEMP_MSG ) )) 
                                                    { 
                                                    __context__.SourceCodeLine = 352;
                                                    TMP_INPUT  .UpdateValue ( Functions.Remove ( "Multiview Window " , TEMP_MSG )  ) ; 
                                                    __context__.SourceCodeLine = 353;
                                                    WINDOW_TMP = (ushort) ( Functions.Atoi( TEMP_MSG ) ) ; 
                                                    __context__.SourceCodeLine = 354;
                                                    TMP_INPUT  .UpdateValue ( Functions.Remove ( "From Input " , TEMP_MSG )  ) ; 
                                                    __context__.SourceCodeLine = 355;
                                                    // Under OUTPUT 2, output 2 window n goes to slot
                                                    // n+1, so window 3 goes to slot 4. Under OUTPUT 1
                                                    // only window 1 is kept, in slot 5.
                                                    if ( Functions.TestForTrue  ( Functions.BoolToInt (Functions.TestForTrue  ( Functions.BoolToInt (OUTPUT  .UshortValue == 2 ) ) && Functions.TestForTrue  ( Functions.BoolToInt (WINDOW_TMP <= 4) ) ) )) 
                                                        { 
                                                        __context__.SourceCodeLine = 357;
                                                        (WINDOW_INPUT_FB[ (WINDOW_TMP + 1) ].Value) = (Functions.Atoi( TEMP_MSG )) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 359;
                                                        if ( Functions.TestForTrue  ( Functions.BoolToInt (Functions.TestForTrue  ( Functions.BoolToInt (OUTPUT  .UshortValue == 1 ) ) && Functions.TestForTrue  ( Functions.BoolToInt (WINDOW_TMP == 1) ) ) )) 
                                                            { 
                                                            __context__.SourceCodeLine = 361;
                                                            (WINDOW_INPUT_FB[ 5 ].Value) = (Functions.Atoi( TEMP_MSG )) ; 
                                                            } 
                                                        
                                                        }
                                                    
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 366;
                                                    // Removing through the first " input" leaves the
                                                    // number. For example, "output audio from input 2"
                                                    // sets AUDIO_SOURCE_INPUT_FB to 2.
                                                    if ( Functions.TestForTrue  ( Functions.Find( "output audio from input" , TEMP_MSG ) )) 
                                                        { 
                                                        __context__.SourceCodeLine = 368;
                                                        TMP_INPUT  .UpdateValue ( Functions.Remove ( " input" , TEMP_MSG )  ) ; 
                                                        __context__.SourceCodeLine = 369;
                                                        (AUDIO_SOURCE_INPUT_FB  .Value) = (Functions.Atoi( TEMP_MSG )) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 371;
                                                        // Window variant: "output audio from Window 3" sets
                                                        // AUDIO_SOURCE_WIN_FB to 3.
                                                        if ( Functions.TestForTrue  ( Functions.Find( "output audio from Window" , TEMP_MSG ) )) 
                                                            { 
                                                            __context__.SourceCodeLine = 373;
                                                            TMP_INPUT  .UpdateValue ( Functions.Remove ( " Window" , TEMP_MSG )  ) ; 
                                                            __context__.SourceCodeLine = 374;
                                                            (AUDIO_SOURCE_WIN_FB  .Value) = (Functions.Atoi( TEMP_MSG )) ; 
                                                            } 
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __locNArgs__ ); }
    return this;
    
}

/// <summary>
/// Parses a status block with four independent checks, so one block can update power, device name,
/// firmware and volume together. Its Remove calls cut directly from FROM_DEVICE_BUF$. Each section
/// therefore consumes text, and later sections search only what remains, in the order power,
/// Control, Output, Status.
/// </summary>
private object FROM_DEVICE_BUF__DOLLAR___OnChange_6 (object __EventInfo__)
{
    SignalEventArgs __locNArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__locNArgs__);
        CrestronString TMP_INPUT;
        TMP_INPUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
        CrestronString TEMP_MSG;
        TEMP_MSG  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 150, this );
        
        
        __context__.SourceCodeLine = 386;
        // Once "Power" appears anywhere, the state is taken from a line that starts with ON or OFF
        // anywhere in the buffer. ON is tested first.
        if ( Functions.TestForTrue  ( Functions.Find( "Power" , FROM_DEVICE_BUF__DOLLAR__ ) )) 
            { 
            __context__.SourceCodeLine = 388;
            if ( Functions.TestForTrue  ( Functions.Find( "\r\nON" , FROM_DEVICE_BUF__DOLLAR__ ) )) 
                {
                __context__.SourceCodeLine = 389;
                Functions.Pulse ( 10, POWERON ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 391;
                if ( Functions.TestForTrue  ( Functions.Find( "\r\nOFF" , FROM_DEVICE_BUF__DOLLAR__ ) )) 
                    {
                    __context__.SourceCodeLine = 392;
                    Functions.Pulse ( 10, POWEROFF ) ; 
                    }
                
                }
            
            }
        
        __context__.SourceCodeLine = 395;
        if ( Functions.TestForTrue  ( Functions.Find( "Control Info" , FROM_DEVICE_BUF__DOLLAR__ ) )) 
            { 
            __context__.SourceCodeLine = 397;
            // The device name is taken as the last word before the first " Control". For example,
            // "Main Unit Control Info" leaves "Main Unit Control" here. The next Remove keeps the
            // text up to and including the first " C", which gives "Main Unit C" when no earlier "
            // C" occurs. Left then drops the trailing " C" to give "Main Unit".
            TEMP_MSG  .UpdateValue ( Functions.Remove ( " Control" , FROM_DEVICE_BUF__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 398;
            TEMP_MSG  .UpdateValue ( Functions.Remove ( " C" , TEMP_MSG )  ) ; 
            __context__.SourceCodeLine = 399;
            TEMP_MSG  .UpdateValue ( Functions.Left( TEMP_MSG, (int)( (Functions.Length( TEMP_MSG ) - 2) ) )  ) ; 
            __context__.SourceCodeLine = 400;
            // ReverseFind gives the position of the last space, and Remove with that count drops
            // everything through it. In the example this keeps "Unit", which is written to
            // DEVICE_NAME.
            TMP_INPUT  .UpdateValue ( Functions.Remove ( Functions.ReverseFind( " " , TEMP_MSG ) , TEMP_MSG )  ) ; 
            __context__.SourceCodeLine = 401;
            (DEVICE_NAME  ).UpdateValue (TEMP_MSG  ) ; 
            } 
        
        __context__.SourceCodeLine = 404;
        if ( Functions.TestForTrue  ( Functions.Find( "Output Info" , FROM_DEVICE_BUF__DOLLAR__ ) )) 
            { 
            __context__.SourceCodeLine = 406;
            if ( Functions.TestForTrue  ( Functions.Find( "FW Version:" , FROM_DEVICE_BUF__DOLLAR__ ) )) 
                { 
                __context__.SourceCodeLine = 408;
                // Cuts the buffer through the "FW Version:" tag, then takes the text up to and
                // including the next carriage return. Dropping the last character removes that
                // carriage return before the text goes to FW.
                TEMP_MSG  .UpdateValue ( Functions.Remove ( "FW Version:" , FROM_DEVICE_BUF__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 409;
                TEMP_MSG  .UpdateValue ( Functions.Remove ( "\r" , FROM_DEVICE_BUF__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 410;
                (FW  ).UpdateValue (Functions.Left( TEMP_MSG ,  (int) ( (Functions.Length( TEMP_MSG ) - 1) ) )  ) ; 
                } 
            
            } 
        
        __context__.SourceCodeLine = 415;
        if ( Functions.TestForTrue  ( Functions.Find( "Status Info" , FROM_DEVICE_BUF__DOLLAR__ ) )) 
            { 
            __context__.SourceCodeLine = 417;
            // After the buffer is cut through " AudVol", Atoi reads the first number left in it.
            // For example, a remainder starting ": 40" sets VOL_FB to 40.
            TEMP_MSG  .UpdateValue ( Functions.Remove ( " AudVol" , FROM_DEVICE_BUF__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 418;
            (VOL_FB  .Value) = (Functions.Atoi( FROM_DEVICE_BUF__DOLLAR__ )) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __locNArgs__ ); }
    return this;
    
}


/// <summary>
/// Creates every signal object and registers it in the matching list under its join index. It then
/// creates the wait delegates and attaches the change handlers last, so the outputs and delegates a
/// handler uses already exist when it is attached.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    POWERON = new DigitalOutput( POWERON__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWERON__DigitalOutput__, POWERON );
    
    POWEROFF = new DigitalOutput( POWEROFF__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWEROFF__DigitalOutput__, POWEROFF );
    
    VOL = new AnalogInput( VOL__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VOL__AnalogSerialInput__, VOL );
    
    OUTPUT = new AnalogInput( OUTPUT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( OUTPUT__AnalogSerialInput__, OUTPUT );
    
    OUTPUT_WINDOW = new AnalogInput( OUTPUT_WINDOW__AnalogSerialInput__, this );
    m_AnalogInputList.Add( OUTPUT_WINDOW__AnalogSerialInput__, OUTPUT_WINDOW );
    
    WINDOW_INPUT = new AnalogInput( WINDOW_INPUT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( WINDOW_INPUT__AnalogSerialInput__, WINDOW_INPUT );
    
    AUDIO_SOURCE_INPUT = new AnalogInput( AUDIO_SOURCE_INPUT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUDIO_SOURCE_INPUT__AnalogSerialInput__, AUDIO_SOURCE_INPUT );
    
    AUDIO_SOURCE_WIN = new AnalogInput( AUDIO_SOURCE_WIN__AnalogSerialInput__, this );
    m_AnalogInputList.Add( AUDIO_SOURCE_WIN__AnalogSerialInput__, AUDIO_SOURCE_WIN );
    
    STANDBY_DELAY = new AnalogInput( STANDBY_DELAY__AnalogSerialInput__, this );
    m_AnalogInputList.Add( STANDBY_DELAY__AnalogSerialInput__, STANDBY_DELAY );
    
    VOL_FB = new AnalogOutput( VOL_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VOL_FB__AnalogSerialOutput__, VOL_FB );
    
    OUT1_SOURCE_FB = new AnalogOutput( OUT1_SOURCE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( OUT1_SOURCE_FB__AnalogSerialOutput__, OUT1_SOURCE_FB );
    
    OUT2_SOURCE_FB = new AnalogOutput( OUT2_SOURCE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( OUT2_SOURCE_FB__AnalogSerialOutput__, OUT2_SOURCE_FB );
    
    AUDIO_OUT_MODE_FB = new AnalogOutput( AUDIO_OUT_MODE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_OUT_MODE_FB__AnalogSerialOutput__, AUDIO_OUT_MODE_FB );
    
    AUDIO_SOURCE_INPUT_FB = new AnalogOutput( AUDIO_SOURCE_INPUT_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_SOURCE_INPUT_FB__AnalogSerialOutput__, AUDIO_SOURCE_INPUT_FB );
    
    AUDIO_SOURCE_WIN_FB = new AnalogOutput( AUDIO_SOURCE_WIN_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_SOURCE_WIN_FB__AnalogSerialOutput__, AUDIO_SOURCE_WIN_FB );
    
    STANDBY_DELAY_FB = new AnalogOutput( STANDBY_DELAY_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( STANDBY_DELAY_FB__AnalogSerialOutput__, STANDBY_DELAY_FB );
    
    // The array is indexed from 1: element i+1 gets join index 10+i, so slot 1 is join 10 and slot
    // 5 is join 14.
    WINDOW_INPUT_FB = new InOutArray<AnalogOutput>( 5, this );
    for( uint i = 0; i < 5; i++ )
    {
        WINDOW_INPUT_FB[i+1] = new AnalogOutput( WINDOW_INPUT_FB__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( WINDOW_INPUT_FB__AnalogSerialOutput__ + i, WINDOW_INPUT_FB[i+1] );
    }
    
    // String input capacities are set here: 100 characters for reply lines and 500 for status
    // blocks.
    FROM_DEVICE__DOLLAR__ = new StringInput( FROM_DEVICE__DOLLAR____AnalogSerialInput__, 100, this );
    m_StringInputList.Add( FROM_DEVICE__DOLLAR____AnalogSerialInput__, FROM_DEVICE__DOLLAR__ );
    
    FROM_DEVICE_BUF__DOLLAR__ = new StringInput( FROM_DEVICE_BUF__DOLLAR____AnalogSerialInput__, 500, this );
    m_StringInputList.Add( FROM_DEVICE_BUF__DOLLAR____AnalogSerialInput__, FROM_DEVICE_BUF__DOLLAR__ );
    
    
    TO_DEVICE__DOLLAR__ = new StringOutput( TO_DEVICE__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DEVICE__DOLLAR____AnalogSerialOutput__, TO_DEVICE__DOLLAR__ );
    
    FW = new StringOutput( FW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( FW__AnalogSerialOutput__, FW );
    
    DEVICE_NAME = new StringOutput( DEVICE_NAME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICE_NAME__AnalogSerialOutput__, DEVICE_NAME );
    
    
    // Binds each wait label's callback method. CreateWait receives these delegates, so they must
    // be set before the handlers below.
    __SPLS_TMPVAR__WAITLABEL_36___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_36___CallbackFn );
    __SPLS_TMPVAR__WAITLABEL_37___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_37___CallbackFn );
    __SPLS_TMPVAR__WAITLABEL_38___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_38___CallbackFn );
    __SPLS_TMPVAR__WAITLABEL_39___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_39___CallbackFn );
    
    
    // Only these seven inputs react to changes. OUTPUT and WINDOW_INPUT take effect only through
    // the next OUTPUT_WINDOW change.
    VOL.OnAnalogChange.Add( new InputChangeHandlerWrapper( VOL_OnChange_0, true ) );
    OUTPUT_WINDOW.OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_WINDOW_OnChange_1, true ) );
    AUDIO_SOURCE_INPUT.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_SOURCE_INPUT_OnChange_2, true ) );
    AUDIO_SOURCE_WIN.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_SOURCE_WIN_OnChange_3, true ) );
    STANDBY_DELAY.OnAnalogChange.Add( new InputChangeHandlerWrapper( STANDBY_DELAY_OnChange_4, true ) );
    FROM_DEVICE__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_DEVICE__DOLLAR___OnChange_5, true ) );
    FROM_DEVICE_BUF__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( FROM_DEVICE_BUF__DOLLAR___OnChange_6, true ) );
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    
    
}

/// <summary>
/// Passes the instance name, reference id and encoding to SplusObject. All signal setup is in
/// LogosSplusInitialize, not here.
/// </summary>
public UserModuleClass_WMF72_S_ ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


/// <summary>
/// Returns 1 for null and 0 otherwise, an integer in place of a bool.
/// </summary>
public int IsNull( object obj ){ return ( obj == null ) ? 1 : 0; }

[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
};

/// <summary>
/// Wraps CEvent so that Reset, Set and Wait report their bool results as 1 or 0. Wait takes its
/// timeout in milliseconds.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Wraps CMutex so that WaitForMutex reports its bool result as 1 or 0. Close and ReleaseMutex pass
/// straight through to the base class.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}

}
}
