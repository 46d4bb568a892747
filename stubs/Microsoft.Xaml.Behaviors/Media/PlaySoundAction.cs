// Stand-in for Microsoft.Xaml.Behaviors.Wpf: PlaySoundAction, plays Source when triggered.
using System;
using System.Windows.Media;

namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction : TriggerAction
    {
        private MediaPlayer _player;

        /// <summary>
        /// Has no Volume property, unlike the library's PlaySoundAction.
        /// </summary>
        public Uri Source { get; set; }

        protected internal override void Invoke(object parameter)
        {
            if (Source == null) return;
            _player ??= new MediaPlayer();
            _player.Open(Source);
            _player.Play();
        }
    }
}
