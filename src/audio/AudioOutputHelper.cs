using System.Collections.Generic;
using NAudio;
using NAudio.Wave;
using NAudio.CoreAudioApi;

namespace SecVoice.audio
{
    /// <summary>
    /// Plays received PCM from a buffer at 48 kHz with the channel count of output device 0, or mono
    /// when there is no output device.
    /// </summary>
    public class AudioOutputHelper
    {
        private WaveOut _waveOut = new WaveOut();
        /// <summary>
        /// Incoming data must match this format, because no conversion is done before playback.
        /// </summary>
        private BufferedWaveProvider _voiceBuffer = new BufferedWaveProvider(new WaveFormat(48000, WaveOut.DeviceCount > 0 ? WaveOut.GetCapabilities(0).Channels : 1));
        /// <summary>
        /// Returns the current connected default audio output device.
        /// </summary>
        /// <returns></returns>
        public MMDevice GetDefaultAudioOutputDevice()
        {
            using (MMDeviceEnumerator deveiceEnumerator= new MMDeviceEnumerator())
            {
                // Render and Multimedia select the system default playback endpoint, which may not be
                // the device set by number.
                return deveiceEnumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Multimedia);
            }
        }

        /// <summary>
        /// Returns a list with all currently connected audio output devices.
        /// </summary>
        /// <returns></returns>
        public List<string> GetAudioOutputDevices()
        {
            List<string> devices = new List<string>();
            for (int i = 0; i < WaveOut.DeviceCount; i++)
            {
                devices.Add(WaveOut.GetCapabilities(i).ProductName);
            }
            return devices;
        }

        /// <summary>
        /// Sets the audio output device to use.
        /// </summary>
        /// <param name="deviceNumber"></param>
        public void SetAudioOutputDevice(int deviceNumber)
        {
            // Must be set before StartPlaying, because Init binds the device.
            this._waveOut.DeviceNumber = deviceNumber;
        }

        public void StartPlaying()
        {
            // Init runs on each start, so the buffer is bound again every time.
            this._waveOut.Init(this._voiceBuffer);
            this._waveOut.Play();
        }

        public void StopPlaying()
        {
            this._waveOut.Stop();
        }

        public void AddToPlayBuffer(byte[] data)
        {
            // Data must be whole 16-bit samples in the buffer's format, or the channels and bytes
            // fall out of step.
            this._voiceBuffer.AddSamples(data, 0, data.Length);
        }
    }
}
