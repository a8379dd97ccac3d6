/*
 * Delegate signatures for notifications that carry a media size, a playback position and length, a
 * Uri, an is-over flag, a media length or a PlayerCapacity.
 */
using System;

namespace UIFace
{
    public delegate void MediaSizeChangedHandler(double width, double height);

    public delegate void ProgressHandler(double position, double length);

    public delegate void PlayUriHandler(Uri uri);

    public delegate void PlayOverHandler(bool isOver);

    public delegate void MediaLengthChangedHandler(double length);

    public delegate void PlayerStartHandler(PlayerCapacity capacity);
}
