// Stand-in for the Dorvilio ad SDK's native extension (offer wall/video ads, not rebuilt): each
// operation the config sends is printed and kept in Operations.
using System.Collections.Generic;
using UnityEngine;

namespace Dorvilio
{
    public enum DorvilioIntegrationType
    {
        Default,
        OfferWall,
        Video
    }

    public enum DorvilioOperations
    {
        SetSecurityKey, SetApplicationId, SetIntegrationType, SetAutoCaching, SetThirdPartyUserId,
        SetCloseOnSuccessFlag, SetSkipEnabled, SetDefaultSkipTime, SetCustomSkipMessage, SetBackButtonDisabled,
        SetName, SetAge, SetSex, SetMobileNo, SetEmailAddress, SetLocation, SetBirthday, SetMaritalStatus,
        SetFacebookId, SetTwitterHandle, SetEducation, SetNationality, SetEmployment, SetMaturityRating,
        SetGoogleAnalyticsId, SetMixPanelProjectToken, SetFlurryApplicationKey, SetSelectedAnalyticsType
    }

    public static class DorvilioNativeExtension
    {
        public static readonly List<KeyValuePair<DorvilioOperations, string>> Operations = new List<KeyValuePair<DorvilioOperations, string>>();

        public static void PerformOperation(DorvilioOperations op, string value)
        {
            Operations.Add(new KeyValuePair<DorvilioOperations, string>(op, value));
            Engine.Print("dorvilio", op + " " + value);
        }
    }
}
