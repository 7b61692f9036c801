/*
 * Defines the Gender values Unknown, Male and Female, in that order.
 */
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    
    public enum Gender
    {
        Unknown,
        Male,
        Female
    };
}
