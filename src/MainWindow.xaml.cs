/*
 * Lets the user pick an audio file through an open-file dialog and passes it to a
 * SimpleMediaPlayer, whose play/pause toggle the second button drives. The dialog and player are
 * created once here and reused on every click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;


namespace Simple_Music_Player
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        // <variables>
        private FileDialog fileDialog;
        private String fileName;

        private SimpleMediaPlayer mediaPlayer;
        // </variables


        // Constructor
        public MainWindow()
        {
            InitializeComponent();
            fileDialog = new OpenFileDialog();

            // Can edit to include additional filetypes
            fileDialog.Filter = "Audio Files|*.mp3;*.wma;*.aac;*.flac;*.m4a;*.wav;*.m4p;*.ogg;*.ra;*.rm";
            fileName = "";

            mediaPlayer = new SimpleMediaPlayer();
        }


        // Event handlers
        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            fileDialog.ShowDialog();
            // The file is reopened only when the dialog's path differs from the last one, so
            // re-selecting the same file leaves playback as it is.
            if (!fileName.Equals(fileDialog.FileName))
            {
                fileName = fileDialog.FileName;

                // An empty path is skipped because a Uri cannot be built from it.
                if (!fileName.Equals(""))
                {
                    mediaPlayer.Open(new Uri(fileName));
                }
            }
        }

        private void PlayControlButton_Click(object sender, RoutedEventArgs e)
        {
            mediaPlayer.PlayOrPause();
        }
    }
}
