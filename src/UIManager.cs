/*
 * Declares a UIManager class whose only member is an empty public constructor.
 */
using UnityEngine;

public class UIManager
    {
    public UIManager()
        {    
        }
    }
