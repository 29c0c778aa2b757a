using System;
using System.IO;
using System.Media;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ClipboardCompanion.ObjectOperations
{
    /// <summary>
    /// Plays wave data held in memory (a whole RIFF/WAVE image). There is one player for the whole
    /// program, so any instance can stop what another one started.
    /// </summary>
    public class AppWinMMOperations : AppGeneralOperations
    {
        private static readonly object _objPlayerLock = new object();
        private static SoundPlayer _player = null;

        public AppWinMMOperations()
        {
        }

        /// <summary>
        /// Starts playing and returns at once; it replaces whatever was playing.
        /// </summary>
        public void PlayWavResource(byte[] wav)
        {
            lock (_objPlayerLock)
            {
                StopPlay();
                _player = new SoundPlayer(new MemoryStream(wav));
                _player.Play();
            }
        }

        public void StopPlay()
        {
            lock (_objPlayerLock)
            {
                if (_player != null)
                {
                    _player.Stop();
                    _player.Dispose();
                    _player = null;
                }
            }
        }

        /// <summary>
        /// Plays and returns when the sound has ended.
        /// </summary>
        public static void PlayWavResourceStaticSynchronous(byte[] wav)
        {
            using (SoundPlayer player = new SoundPlayer(new MemoryStream(wav)))
            {
                player.PlaySync();
            }
        }
    }
}
