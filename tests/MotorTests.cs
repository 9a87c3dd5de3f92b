/*
 * Checks Motor against the simulated board that the port name "Demo" selects. It covers channel
 * discovery, the readouts of a selected motor, starting and stopping, switching to torque control,
 * cutting a DSO capture into frames, failing exchanges and the parsing of extended motor state
 * replies. Each test builds its own Motor.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace MCUMotorStudio.Tests
{
    /// <summary>
    /// Motor on the simulated board, as the program connects it when the port is "Demo".
    /// </summary>
    public class MotorTests
    {
        static Motor Demo()
        {
            var motor = new Motor();
            Assert.True(motor.Init("Demo"));
            return motor;
        }

        [Fact]
        public void ChannelsAndSelectedMotor()
        {
            var motor = Demo();
            // True means the control-method query in Init got an answer.
            Assert.True(motor.hasTorqueControl);
            // Bits 0 to 2 are set in the channel mask.
            Assert.Equal(new List<int> { 0, 1, 2 }, motor.GetChannels());

            motor.SetMotorID(0);

            Assert.Equal("ABCDEFGHIJKLMNOPQRSTabcdefghijkl", motor.MotorName);
            Assert.Equal(32, motor.VMax);
            // A 30000 mA overcurrent limit divided by 1000.
            Assert.Equal(30, motor.AMax);
            // A 1000 rpm speed limit times two pole pairs over 60, about 33.33 Hz.
            Assert.Equal(1000 * 2 / 60.0, motor.HzMax, 6);
        }

        [Fact]
        public void StartBySpeedThenStop()
        {
            var motor = Demo();
            motor.StartMotor(1, 500);
            var running = motor.GetMotorState(1);
            Assert.True(running.TargetSpeed > 0 && running.Current > 0);

            motor.StopMotor(1);
            var stopped = motor.GetMotorState(1);
            Assert.Equal(0, stopped.ActualSpeed + stopped.TargetSpeed);
            Assert.Equal(0u, stopped.Current + stopped.Torque);
        }

        [Fact]
        public void StartByTorque()
        {
            var motor = Demo();
            // Starting by speed first shows that the torque command below changes the method.
            motor.StartMotor(2, 500);
            Assert.Equal(ControlMethod.BySpeed, motor.GetExtendedMotorState(2).ControlMethod);

            motor.StartMotorTorqueControl(2, 100, 1000);

            Assert.Equal(ControlMethod.ByTorque, motor.GetExtendedMotorState(2).ControlMethod);
        }

        [Fact]
        public void DsoCaptureGivesOneEntryPerWholeFrame()
        {
            var motor = Demo();
            motor.ConfigDSOLog(0, 1, new List<int> { 5, 7, 13 });

            var log = motor.GetDSOLogData(0, 3);

            // Whole 11-byte frames (five header bytes and two per value) in the captured buffer; a
            // trailing partial frame yields no entry.
            Assert.Equal(0x7fff / 11, log.Count);
            Assert.All(log, e => Assert.Equal(3, e.values.Length));
            Assert.Equal(new ushort[] { 0, 1, 2 }, new[] { log[0].timestamp, log[1].timestamp, log[2].timestamp });
            Assert.NotEqual(log[100].values[0], log[100].values[2]);
        }

        [Fact]
        public void FailedExchangesThrow()
        {
            var motor = Demo();
            // Motor 3 is outside channels 0 to 2.
            Assert.Throws<TargetException>(() => motor.StartMotor(3, 500));
            Assert.Throws<TargetException>(() => motor.SetMotorID(7));
            // A port that does not open gives false instead of an exception.
            Assert.False(new Motor().Init("/dev/no-such-port"));
        }

        [Fact]
        public void ExtendedStateRejectsShortOrUnknownReplies()
        {
            Assert.Throws<ArgumentException>(() => new ExtendedMotorState(new byte[20]));
            byte[] unknown = new byte[21];
            unknown[20] = 3;
            Assert.Throws<InvalidOperationException>(() => new ExtendedMotorState(unknown));
        }
    }
}
