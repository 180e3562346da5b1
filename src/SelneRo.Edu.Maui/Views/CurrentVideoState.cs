/*
 * Holds a video's address and playback position as a mutable pair.
 */
using System;

namespace SelneRo.Edu.Maui.Views
{
    public class CurrentVideoState
    {


        public Uri VideoUri { get; set; }

        public TimeSpan Position { get; set; }
    }
}
