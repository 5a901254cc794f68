/*
 * Encodes one 960-sample frame of a 440 Hz sine, which is 20 ms at 48 kHz, and checks it gives a 1
 * to 200 byte packet that decodes to 960 samples, not all silent.
 */
using System;
using System.Linq;
using SecVoice.audio;
using Xunit;

namespace SecVoice.Tests
{
    public class OpusCodecTests
    {
        [Fact]
        public void AToneFrameIsEncodedSmallAndDecodedToSound()
        {
            var codec = new OpusCodecHelper();
            codec.InitOpusCodecHelper();
            short[] tone = Enumerable.Range(0, 960)
                .Select(i => (short) (8000 * Math.Sin(2 * Math.PI * 440 * i / 48000))).ToArray();

            byte[] packet = codec.OpusEncode(tone);
            Assert.InRange(packet.Length, 1, 200);

            short[] decoded = codec.OpusDecode(packet);
            Assert.Equal(960, decoded.Length);
            Assert.Contains(decoded, sample => sample != 0);
        }
    }
}
