/*
 * Keeps an app's settings and user profile values in memory and passes most of them to a native
 * layer. Most setters first store the value in their backing field and then call
 * DorvilioNativeExtension.PerformOperation with an operation code and a string form of the value.
 * Getters only return the cached field and never ask the native side. OfferWallAssetValue,
 * ScreenName and Incentivised are the exceptions: their setters only store the value. The native
 * side learns a value only when its setter runs, so a setting is sent only after the caller
 * assigns it.
 */
using UnityEngine;

namespace Dorvilio
{
	public class DorvilioConfig
	{
		/// <summary>
		/// The defaults set by these initializers are never sent to the native side, because only
		/// the setters call PerformOperation. For example, AutoCacheVideo reads true here while
		/// nothing has been passed on until it is assigned.
		/// </summary>
		private DorvilioIntegrationType _integrationType;
		private string _securityKey = string.Empty;
		private string _applicationId = string.Empty;
		private bool _autoCacheVideo = true;
		private string _thirdPartyUserId = string.Empty;
		private string _offerWallAssetValue = string.Empty;
		private bool _closeOnSuccessFlag;
		private bool _skipEnabled;
		private int _defaultSkipTime;
		private string _customSkipMessage = string.Empty;
		private string _screenName = "Default";
		private bool _incentivised = true;
		private bool _backButtonDisabled;
		/// <summary>
		/// The profile and analytics fields have no initializer, so their getters return null until
		/// the matching setter runs.
		/// </summary>
		private string _name;
		private string _age;
		private string _sex;
		private string _mobileNo;
		private string _emailAddress;
		private string _location;
		private string _birthday;
		private string _maritalStatus;
		private string _facebookId;
		private string _twitterHandle;
		private string _education;
		private string _nationality;
		private string _employment;
		private string _maturityRating;
		private string _googleAnalyticsID;
		private string _mixPanelProjectToken;
		private string _flurryApplicationKey;
		private string _selectedAnalyticsType;

		public string SecurityKey
		{
			get { return _securityKey; }
			set
			{
				// The field is assigned before the native call, so if PerformOperation throws, the
				// getter still returns the new value.
				_securityKey = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetSecurityKey, value);
			}
		}

		public string ApplicationId
		{
			get { return _applicationId; }
			set
			{
				_applicationId = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetApplicationId, value);
			}
		}

		public DorvilioIntegrationType IntegrationType
		{
			get { return _integrationType; }
			set
			{
				_integrationType = value;
				// The enum is sent as the decimal text of its underlying integer rather than its
				// member name. For example, a member whose value is 2 is sent as "2".
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetIntegrationType, ((int)value).ToString());
			}
		}

		public bool AutoCacheVideo
		{
			get { return _autoCacheVideo; }
			set
			{
				_autoCacheVideo = value;
				// The ternary produces lowercase "true" or "false", whereas bool.ToString() would
				// produce "True" or "False". Every boolean setter in this class uses the same
				// form.
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetAutoCaching, value ? "true" : "false");
			}
		}

		public string ThirdPartyUserId
		{
			get { return _thirdPartyUserId; }
			set
			{
				_thirdPartyUserId = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetThirdPartyUserId, value);
			}
		}

		/// <summary>
		/// Nothing is forwarded here, so this value exists only on the managed side for whatever
		/// code reads the getter.
		/// </summary>
		public string OfferWallAssetValue
		{
			get { return _offerWallAssetValue; }
			set
			{
				_offerWallAssetValue = value;
			}
		}

		/// <summary>
		/// The setter is declared before the getter in this and several later properties. The order
		/// has no effect on behaviour.
		/// </summary>
		public bool CloseOnSuccessFlag
		{
			set
			{
				_closeOnSuccessFlag = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetCloseOnSuccessFlag, value ? "true" : "false");
			}
			get { return _closeOnSuccessFlag; }
		}

		public bool SkipEnabled
		{
			set
			{
				_skipEnabled = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetSkipEnabled, value ? "true" : "false");
			}

			get { return _skipEnabled; }
		}

		public int DefaultSkipTime
		{
			get { return _defaultSkipTime; }
			set
			{
				_defaultSkipTime = value;
				// The integer is sent in its ToString form, so 5 becomes "5". No range check is
				// applied, so zero and negative values are passed on unchanged.
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetDefaultSkipTime, value.ToString());
			}
		}

		public string CustomSkipMessage
		{
			get { return _customSkipMessage; }
			set
			{
				_customSkipMessage = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetCustomSkipMessage, value);
			}
		}

        /// <summary>
        /// ScreenName and Incentivised are plain stored values with defaults of "Default" and true.
        /// Neither setter calls the native extension.
        /// </summary>
        public string ScreenName
        {
            get { return _screenName; }
            set { _screenName = value; }
        }
        
        public bool Incentivised
        {
            get { return _incentivised; }
            set { _incentivised = value; }
        }

		public bool BackButtonDisabled
		{
            set
            {
                _backButtonDisabled = value;
                DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetBackButtonDisabled, value ? "true" : "false");
            }

            get { return _backButtonDisabled; }
        }

		/// <summary>
		/// Each profile setter from here to MaturityRating passes the string through unchanged,
		/// including null or an empty string. Text fields such as Age and Birthday are not checked
		/// or reformatted, so any format conversion must happen before assignment.
		/// </summary>
		public string Name
		{
			set
			{
				_name = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetName, value);
			}

			get { return _name; }
		}

		public string Age
		{
			set
			{
				_age = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetAge, value);
			}

			get { return _age; }
		}

		public string Sex
		{
			set
			{
				_sex = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetSex, value);
			}

			get { return _sex; }
		}

		public string MobileNo
		{
			set
			{
				_mobileNo = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetMobileNo, value);
			}

			get { return _mobileNo; }
		}

		public string EmailAddress
		{
			set
			{
				_emailAddress = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetEmailAddress, value);
			}

			get { return _emailAddress; }
		}

		public string Location
		{
			set
			{
				_location = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetLocation, value);
			}

			get { return _location; }
		}

		public string Birthday
		{
			set
			{
				_birthday = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetBirthday, value);
			}

			get { return _birthday; }
		}

		public string MaritalStatus
		{
			set
			{
				_maritalStatus = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetMaritalStatus, value);
			}

			get { return _maritalStatus; }
		}

		public string FacebookId
		{
			set
			{
				_facebookId = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetFacebookId, value);
			}

			get { return _facebookId; }
		}

		public string TwitterHandle
		{
			set
			{
				_twitterHandle = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetTwitterHandle, value);
			}

			get { return _twitterHandle; }
		}

		public string Education
		{
			set
			{
				_education = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetEducation, value);
			}

			get { return _education; }
		}

		public string Nationality
		{
			set
			{
				_nationality = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetNationality, value);
			}

			get { return _nationality; }
		}

		public string Employment
		{
			set
			{
				_employment = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetEmployment, value);
			}

			get { return _employment; }
		}

		public string MaturityRating
		{
			set
			{
				_maturityRating = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetMaturityRating, value);
			}

			get { return _maturityRating; }
		}

		/// <summary>
		/// The analytics setters follow the same pattern. Each stores the raw string and forwards
		/// it under its own operation code. SelectedAnalyticsType is a free string, so nothing here
		/// limits it to the three services whose keys are configured above.
		/// </summary>
		public string GoogleAnalyticsID
		{
			set
			{
				_googleAnalyticsID = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetGoogleAnalyticsId, value);
			}

			get { return _googleAnalyticsID; }
		}

		public string MixPanelProjectToken
		{
			set
			{
				_mixPanelProjectToken = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetMixPanelProjectToken, value);
			}

			get { return _mixPanelProjectToken; }
		}

		public string FlurryApplicationKey
		{
			set
			{
				_flurryApplicationKey = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetFlurryApplicationKey, value);
			}

			get { return _flurryApplicationKey; }
		}

		public string SelectedAnalyticsType
		{
			set
			{
				_selectedAnalyticsType = value;
				DorvilioNativeExtension.PerformOperation(DorvilioOperations.SetSelectedAnalyticsType, value);
			}

			get { return _selectedAnalyticsType; }
		}
	}
}
