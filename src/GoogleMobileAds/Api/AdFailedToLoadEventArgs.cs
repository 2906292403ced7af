/*
 * Carries the message of an ad that failed to load to event handlers.
 */
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdFailedToLoadEventArgs : EventArgs
    {
        public AdFailedToLoadEventArgs()
        {
        }

        public string Message { get; set; }
    }
}
