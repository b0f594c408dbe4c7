// Stands in for the Crestron control processor's SIMPL+ runtime (Crestron.Logos.SplusObjects),
// which is not to be had here: the members that the module calls, and the host's side
// (SetValue on the inputs, OutputChanged for what the module gives its outputs).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII
    }

    public delegate void WaitFunction( object stateInfo );

    public abstract class SplusObject
    {
        public Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        public Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        public Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        public Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        public Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        public SplusStructureBase NVRAM;

        // The host is told here of each value that the module gives an output: (output, value).
        public Action<object, object> OutputChanged;

        protected SplusObject( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) {}

        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();

        protected SplusExecutionContext SplusThreadStartCode( object source ) { return new SplusExecutionContext(); }

        protected void ObjectCatchHandler( Exception e ) { Console.Error.WriteLine( e ); }

        protected void ObjectFinallyHandler( SignalEventArgs args = null ) {}

        protected void MakeString( StringOutput output, string format, params object[] args )
        {
            output.UpdateValue( string.Format( format, args ) );
        }

        // Calls function with the Wait once hundredths of a second have passed.
        protected void CreateWait( string name, int hundredths, WaitFunction function )
        {
            Wait wait = new Wait();
            // The stub ignores the wait's name and runs the function once the delay passes, with
            // no way to stop it, whereas a SIMPL+ named wait can be cancelled, paused or retimed
            // by that name before it runs.
            Task.Delay( hundredths * 10 ).ContinueWith( _ => function( wait ) );
        }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine;
    }

    public class SignalEventArgs : EventArgs
    {
    }

    public class Wait
    {
        public void RemoveFromList() {}
    }

    public class InputChangeHandlerWrapper
    {
        public readonly Func<object, object> Handler;

        public InputChangeHandlerWrapper( Func<object, object> handler, bool runOnChange ) { Handler = handler; }
    }

    public class CrestronString
    {
        private readonly int maxLength;
        private string text = "";

        public CrestronString( CrestronStringEncoding encoding, int maxLength, SplusObject owner ) { this.maxLength = maxLength; }

        public void UpdateValue( string value )
        {
            text = value.Length > maxLength ? value.Substring( 0, maxLength ) : value;
        }

        public static implicit operator string( CrestronString value ) { return value.text; }
    }

    public class StringInput : CrestronString
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();

        public StringInput( uint index, int maxLength, SplusObject owner ) : base( CrestronStringEncoding.eEncodingASCII, maxLength, owner ) {}

        public void SetValue( string value )
        {
            UpdateValue( value );
            foreach ( InputChangeHandlerWrapper wrapper in OnSerialChange )
                wrapper.Handler( new SignalEventArgs() );
        }
    }

    public class AnalogInput
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public AnalogInput( uint index, SplusObject owner ) {}

        public ushort UshortValue { get; private set; }

        public void SetValue( ushort value )
        {
            UshortValue = value;
            foreach ( InputChangeHandlerWrapper wrapper in OnAnalogChange )
                wrapper.Handler( new SignalEventArgs() );
        }
    }

    public class DigitalOutput
    {
        private readonly SplusObject owner;

        public DigitalOutput( uint index, SplusObject owner ) { this.owner = owner; }

        internal void Give( ushort value ) { owner.OutputChanged?.Invoke( this, value ); }
    }

    public class AnalogOutput
    {
        private readonly SplusObject owner;
        private ushort value;

        public AnalogOutput( uint index, SplusObject owner ) { this.owner = owner; }

        public ushort Value
        {
            get { return value; }
            set { this.value = value; owner.OutputChanged?.Invoke( this, value ); }
        }
    }

    public class StringOutput
    {
        private readonly SplusObject owner;

        public StringOutput( uint index, SplusObject owner ) { this.owner = owner; }

        public void UpdateValue( string value ) { owner.OutputChanged?.Invoke( this, value ); }
    }

    // A 1-based array of signals.
    public class InOutArray<T>
    {
        private readonly T[] items;

        public InOutArray( int count, SplusObject owner ) { items = new T[count + 1]; }

        public T this[uint index] { get { return items[index]; } set { items[index] = value; } }
        public T this[int index] { get { return items[index]; } set { items[index] = value; } }
    }

    public class SocketInfo
    {
        public bool ResolveHostName;

        public SocketInfo( int number, SplusObject owner ) {}
    }

    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute( int position, bool isArray, bool isNVRAM ) {}
    }

    public class SplusStructureBase
    {
        public SplusStructureBase( SplusObject owner ) {}

        public void PopulateCustomAttributeList( bool includeNVRAM ) {}
    }
}
