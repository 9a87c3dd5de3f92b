/*
 * Wraps one serial port for single-byte transfers at 115200 baud, 8 data bits, no parity and one
 * stop bit. Init must run before SendChar or GetChar, because both use the port it creates. Both
 * reopen a closed port on demand and report failure as false instead of throwing.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;

public class uart
{
    private SerialPort SerialPort;
    
    public void Close()
    {
        if (SerialPort == null) { return;}
        if(SerialPort.IsOpen)
        { 
            SerialPort.Close(); 
        }
    }

   //Method to initialize SerialPort with requested port  
    public bool Init(String port)
    {
        // Closing first frees the device before a new port object claims it, even when the same
        // port name is opened again.
        if((SerialPort != null) && (SerialPort.IsOpen == true))
        {
            SerialPort.Close();
        }

        SerialPort = new SerialPort(port, 115200, Parity.None, 8, StopBits.One);
        // ReadByte in GetChar waits at most 2000 ms before throwing, and GetChar returns false in
        // that case.
        SerialPort.ReadTimeout = 2000;

        try
        {
            SerialPort.Open();
        }
        catch 
        {
            // The unopened port stays assigned, so later SendChar or GetChar calls try to open it
            // again.
            return false;
        }
        
        return true;
    }
    
    public bool SendChar(byte c)
    {
        byte[] data = { c };

        if( SerialPort.IsOpen != true)
        {
            try
            {
                SerialPort.Open();
            }
            catch
            {
                Trace.WriteLine("IsOpen() @ serialport failed");
                return false;
            }
        }
        try
        {
            SerialPort.Write(data, 0, data.Length);
        }
        catch
        {
            Trace.WriteLine("Write() @ serialport failed");
            return false;
        }
        
        return true;    
    }
    
    public bool GetChar(ref byte c)
    {
        if( SerialPort.IsOpen != true)
        {
            try
            {
                SerialPort.Open();
            }
            catch
            {
                Trace.WriteLine("IsOpen() @ serialport failed");
                return false;
            }
        }
        try
        {
            // On failure c keeps its previous value.
            c = (byte)SerialPort.ReadByte();
        }
        catch
        {
            Trace.WriteLine("Read() @ serialport failed");
            return false;
        }
        
        return true;    
    }
}
