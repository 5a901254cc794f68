using System;
using Concentus;
using Concentus.Structs;
using Concentus.Enums;

namespace SecVoice.audio
{
    public class OpusCodecHelper
    {
        OpusEncoder _encoder;
        OpusDecoder _decoder;

        /// <summary>
        /// Init the the Opus codec.
        /// </summary>
        public void InitOpusCodecHelper() 
        {
            // Mono at 48 kHz, matching the 960-sample frames used below.
            this._encoder = new OpusEncoder(48000, 1, OpusApplication.OPUS_APPLICATION_AUDIO);
            this._decoder = new OpusDecoder(48000, 1);
        }

        /// <summary>
        /// Encodes the data using the Opus codec.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] OpusEncode(short[] data)
        {
            // 12 kbps gives about 30 bytes per 20 ms frame, well inside the 1000-byte output
            // buffer.
            this._encoder.Bitrate = 12000;

            byte[] outData = new byte[1000];
            // 960 samples at 48 kHz is one 20 ms frame, so data must hold at least 960 samples.
            int frameSize = 960;

            int len = this._encoder.Encode(data, 0, frameSize, outData, 0, outData.Length);
            // Trims the output to the real packet length.
            byte[] encoded = new byte[len];
            Array.Copy(outData, encoded, len);
            return encoded;
        }

        /// <summary>
        /// Decodes the data using the Opus codec.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public short[] OpusDecode(byte[] data)
        {
            int frameSize = 960;
            short[] outData = new short[frameSize];
            // The output stays 960 samples long even if fewer are decoded.
            int outSamples = this._decoder.Decode(data, 0, data.Length, outData, 0, frameSize, false);
            return outData;
        }
    }
}
