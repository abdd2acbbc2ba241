/*
 * Wraps a WPF MediaPlayer with a flag recording whether the user last asked to play, so one method
 * toggles between play and pause.
 */
using System;
using System.Windows.Media;

namespace Simple_Music_Player
{
    public class SimpleMediaPlayer
    {
        private Boolean playing;
        private MediaPlayer mediaPlayer;
        public SimpleMediaPlayer()
        {
            playing = false;
            mediaPlayer = new MediaPlayer();
        }
        
        public void Open(Uri filePath)
        {
            mediaPlayer.Open(filePath);
            // A newly opened file starts at once if the player was playing; otherwise it waits for
            // the next toggle.
            if (playing)
            {
                mediaPlayer.Play();
            }
        }

        public void PlayOrPause()
        {
            if (!playing)
            {
                mediaPlayer.Play();
                playing = true;
            }
            else
            {
                mediaPlayer.Pause();
                playing = false;
            }
        }

    }
}
