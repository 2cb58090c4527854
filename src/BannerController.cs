/*
 * Shows the Pritaza banner ad while both the static Enable switch and the per-object _Show flag
 * allow it. The banner ID is set only once per process, tracked by the static _Inited. The most
 * recently awakened instance is kept as the singleton until it is destroyed.
 */
using UnityEngine;

public class BannerController : MonoBehaviour
{
	private static BannerController _Instance;
	private static bool _Inited = false;
	
	[SerializeField]
	private bool _Show = true;
	
	public static BannerController GetInstance()
	{
		return _Instance;
	}

	private static bool _Enable = true;
	public static bool Enable
	{
		set
		{
			// Setting the same value again does nothing. Enabling reapplies _Show through
			// Initialization. Disabling hides the banner only if it was already initialized and an
			// instance exists.
			if (_Enable != value)
			{
				if (value)
				{
					_Enable = true;
					BannerController bc = BannerController.GetInstance();
					if (bc != null)
					{
						bc.Initialization();
					}
				}
				else
				{
					_Enable = false;
					if (_Inited)
					{
						BannerController bc = BannerController.GetInstance();
						if (bc != null)
						{
							Pritaza.Ads.showBanner(false);
						}
					}
				}
			}
		}
		get
		{
			return _Enable;
		}
	}

	protected void Awake()
	{
		_Instance = this;
		if (Enable)
		{
			Initialization();
		}
	}

	private void Initialization()
	{
		if (!_Inited)
		{
			_Inited = true;
			Pritaza.Ads.setBannerId(GameData.BannerAdIDAndroid);
		}
		
		if (_Inited)
		{
			Pritaza.Ads.showBanner(_Show);
		}
	}

	private bool Show
	{
		get
		{
			return _Show;
		}
		set
		{
			if (value)
			{
				_Show = true;
				if (Enable)
				{
					if (!_Inited)
					{
						Initialization();
					}
				}
				else
				{
				}
			}
			else
			{
				_Show = false;
				if (_Inited)
				{
					if (Enable)
					{
						Pritaza.Ads.showBanner(false);
					}
				}
			}
		}
	}

	protected void OnDestroy()
	{
		_Instance = null;
	}
}
