using System;
using System.Collections.Generic;
using NAudio;
using NAudio.Wave;

namespace SecVoice.audio
{
    /// <summary>
    /// Wraps one WaveIn recorder. Capture format and event wiring are fixed in the constructor, so
    /// only the device number changes later.
    /// </summary>
    public class AudioInputHelper
    {
        /// <summary>
        /// Created once per helper, so device changes apply to this same recorder.
        /// </summary>
        private WaveIn _waveIn = new WaveIn();
        public AudioInputHelper()
        {
            // set the buffer milliseconds to 20 for opus <50ms algorithmic delay settings
            this._waveIn.BufferMilliseconds = 20;
            // set the format to 48kHz with the channel count of the first input device, or mono without one
            this._waveIn.WaveFormat = new WaveFormat(48000, WaveIn.DeviceCount > 0 ? WaveIn.GetCapabilities(0).Channels : 1);
            // subscribe the data avaliable event
            this._waveIn.DataAvailable += DataAvaliable;
        }

        /// <summary>
        /// Returns a list with the names of all currently connected audio input devices.
        /// </summary>
        /// <returns></returns>
        public List<string> GetAudioInputDevices()
        {
            // List index equals the device number expected by SetAudioInputDevice; an empty list
            // means no input devices.
            List<string> devices = new List<string>();
            for (int i = 0; i < WaveIn.DeviceCount; i++)
            {
                devices.Add(WaveIn.GetCapabilities(i).ProductName);
            }
            return devices;
        }

        /// <summary>
        /// Sets the current audio input device to use
        /// </summary>
        /// <param name="deviceNumber"></param>
        public void SetAudioInputDevice(int deviceNumber)
        {
            // Takes effect on the next StartRecording, not during an active recording.
            this._waveIn.DeviceNumber = deviceNumber;
        }

        /// <summary>
        /// Start recording audio.
        /// </summary>
        public void StartRecording()
        {
            // The first DataAvailable call comes after about 20 ms, one buffer.
            this._waveIn.StartRecording();
            Console.WriteLine("started recording");
        }

        /// <summary>
        /// Stop recording audio
        /// </summary>
        public void StopRecording()
        {
            this._waveIn.StopRecording();
        }

        /// <summary>
        /// Get's called on avalibale new wavedata.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="args"></param>
        public void DataAvaliable(Object o, WaveInEventArgs args)
        {
            // At 48 kHz 16-bit mono, one 20 ms buffer is 960 samples, or 1920 bytes.
            byte[] buffer = args.Buffer;
            // Runs on the capture callback for every chunk, so about 50 times per second.
            Program.GetSecVoice.UpdatePingLabel("voice data avaliable");
        }
    }
}
