using System;
using System.Windows.Media;

namespace BrateRo.Microsoft.Xaml.Behaviors.Media;

/// <summary>
/// Plays the sound at Source when its trigger fires.
/// </summary>
public class PlaySoundAction : TriggerAction
{
    private MediaPlayer? _player;

    public Uri? Source { get; set; }

    protected internal override void Invoke(object parameter)
    {
        if (Source == null)
            return;
        _player = new MediaPlayer();
        _player.Open(Source);
        _player.Play();
    }
}
