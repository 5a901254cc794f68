// Stand-in for the sound devices: NAudio's WaveIn and WaveOut need Windows' winmm.dll, and this
// machine has no sound device. It lists one microphone that records silence and one speaker that
// consumes what it is given, both in real time.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace NAudio
{
    /// <summary>
    /// Thrown for a device number that no device has.
    /// </summary>
    public class MmException : Exception
    {
        public MmException(string message) : base(message)
        {
        }

        internal static void CheckDevice(int deviceNumber, int deviceCount)
        {
            if (deviceNumber < 0 || deviceNumber >= deviceCount)
            {
                throw new MmException("BadDeviceId calling GetCapabilities");
            }
        }
    }
}

namespace NAudio.Wave
{
    /// <summary>
    /// 16-bit PCM format with a sample rate and a channel count.
    /// </summary>
    public class WaveFormat
    {
        public WaveFormat(int rate, int channels)
        {
            this.AverageBytesPerSecond = rate * channels * 2;
        }

        /// <summary>
        /// Bytes of one second of audio in this format.
        /// </summary>
        public int AverageBytesPerSecond { get; }
    }

    /// <summary>
    /// A source of audio that a player reads from.
    /// </summary>
    public interface IWaveProvider
    {
        WaveFormat WaveFormat { get; }

        int Read(byte[] buffer, int offset, int count);
    }

    /// <summary>
    /// Holds added audio until it is read; a read past its end is filled with silence.
    /// </summary>
    public class BufferedWaveProvider : IWaveProvider
    {
        private readonly Queue<byte> _buffered = new Queue<byte>();

        public BufferedWaveProvider(WaveFormat waveFormat)
        {
            this.WaveFormat = waveFormat;
        }

        public WaveFormat WaveFormat { get; }

        public void AddSamples(byte[] buffer, int offset, int count)
        {
            lock (this._buffered)
            {
                for (int i = offset; i < offset + count; i++)
                {
                    this._buffered.Enqueue(buffer[i]);
                }
            }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (this._buffered)
            {
                for (int i = offset; i < offset + count; i++)
                {
                    buffer[i] = this._buffered.Count > 0 ? this._buffered.Dequeue() : (byte) 0;
                }
            }

            return count;
        }
    }

    /// <summary>
    /// What a device reports of itself.
    /// </summary>
    public struct WaveInCapabilities
    {
        public int Channels { get; internal set; }

        public string ProductName { get; internal set; }
    }

    /// <summary>
    /// What a device reports of itself.
    /// </summary>
    public struct WaveOutCapabilities
    {
        public int Channels { get; internal set; }

        public string ProductName { get; internal set; }
    }

    /// <summary>
    /// Recorded audio handed to DataAvailable.
    /// </summary>
    public class WaveInEventArgs : EventArgs
    {
        public WaveInEventArgs(byte[] buffer)
        {
            this.Buffer = buffer;
        }

        public byte[] Buffer { get; }
    }

    /// <summary>
    /// The stand-in microphone: while recording it raises DataAvailable every BufferMilliseconds
    /// with that many milliseconds of silence. Like NAudio's WaveIn, whose callbacks come to a
    /// hidden window, it raises the event on the thread that created it.
    /// </summary>
    public class WaveIn
    {
        private readonly Control _callbackWindow = new Control();
        private System.Threading.Timer _timer;

        public WaveIn()
        {
            this._callbackWindow.CreateControl();
        }

        /// <summary>
        /// One device; a test sets 0 for a machine without one.
        /// </summary>
        public static int DeviceCount { get; set; } = 1;

        public static WaveInCapabilities GetCapabilities(int deviceNumber)
        {
            MmException.CheckDevice(deviceNumber, DeviceCount);
            return new WaveInCapabilities { Channels = 1, ProductName = "Mikrofon (Platzhalter)" };
        }

        public event EventHandler<WaveInEventArgs> DataAvailable;

        public int BufferMilliseconds { get; set; } = 100;

        public int DeviceNumber { get; set; }

        public WaveFormat WaveFormat { get; set; } = new WaveFormat(8000, 1);

        public void StartRecording()
        {
            int bytes = this.WaveFormat.AverageBytesPerSecond * this.BufferMilliseconds / 1000;
            this._timer?.Dispose();
            this._timer = new System.Threading.Timer(state => Raise(new WaveInEventArgs(new byte[bytes])),
                null, this.BufferMilliseconds, this.BufferMilliseconds);
        }

        private void Raise(WaveInEventArgs args)
        {
            this._callbackWindow.BeginInvoke((Action) (() => this.DataAvailable?.Invoke(this, args)));
        }

        public void StopRecording()
        {
            this._timer?.Dispose();
            this._timer = null;
        }
    }

    /// <summary>
    /// The stand-in speaker: while playing it reads its provider at the pace of the provider's
    /// format and discards what it read.
    /// </summary>
    public class WaveOut
    {
        private const int ChunkMilliseconds = 100;
        private IWaveProvider _provider;
        private System.Threading.Timer _timer;

        /// <summary>
        /// One device; a test sets 0 for a machine without one.
        /// </summary>
        public static int DeviceCount { get; set; } = 1;

        public static WaveOutCapabilities GetCapabilities(int deviceNumber)
        {
            MmException.CheckDevice(deviceNumber, DeviceCount);
            return new WaveOutCapabilities { Channels = 2, ProductName = "Lautsprecher (Platzhalter)" };
        }

        public int DeviceNumber { get; set; }

        public void Init(IWaveProvider waveProvider)
        {
            this._provider = waveProvider;
        }

        public void Play()
        {
            IWaveProvider provider = this._provider;
            byte[] chunk = new byte[provider.WaveFormat.AverageBytesPerSecond * ChunkMilliseconds / 1000];
            this._timer?.Dispose();
            this._timer = new System.Threading.Timer(state => provider.Read(chunk, 0, chunk.Length), null, 0, ChunkMilliseconds);
        }

        public void Stop()
        {
            this._timer?.Dispose();
            this._timer = null;
        }
    }
}

namespace NAudio.CoreAudioApi
{
    /// <summary>
    /// Direction of an audio endpoint.
    /// </summary>
    public enum DataFlow
    {
        Render,
        Capture,
        All
    }

    /// <summary>
    /// Use an endpoint is the default for.
    /// </summary>
    public enum Role
    {
        Console,
        Multimedia,
        Communications
    }

    /// <summary>
    /// An audio endpoint.
    /// </summary>
    public class MMDevice
    {
    }

    /// <summary>
    /// Lists the audio endpoints: the one stand-in device is the default for every use.
    /// </summary>
    public class MMDeviceEnumerator : IDisposable
    {
        public MMDevice GetDefaultAudioEndpoint(DataFlow dataFlow, Role role)
        {
            return new MMDevice();
        }

        /// <summary>
        /// The stand-in holds nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
