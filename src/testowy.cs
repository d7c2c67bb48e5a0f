/*
 * Drives six toggle switches from six buttons. Awake subscribes each button and forces every
 * switch off. Each handler checks one switch's current state and turns a group of switches on or
 * off together; every group includes holderSwitch except the card button's. Buttons two and six
 * also start SwitchOffAfterTime, which turns one switch off after the serialized delay.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui;
using UnityEngine;

public class testowy : MonoBehaviour {

    /// <summary>
    /// Switches are assigned in the inspector. holderSwitch is shared by every handler except
    /// Button6's, so one handler's off branch hides it even while another group is still on.
    /// </summary>
    [SerializeField]
    private ToggleStateSwitch iconSwitch;
    [SerializeField]
    private ToggleStateSwitch messageSwtich1;
    [SerializeField]
    private ToggleStateSwitch messageSwtich2;
    [SerializeField]
    private ToggleStateSwitch warnSwitch;
    [SerializeField]
    private ToggleStateSwitch holderSwitch;
    [SerializeField]
    private ToggleStateSwitch cardSwitch;
    [SerializeField]
    private Button button1;
    [SerializeField]
    private Button button2;
    [SerializeField]
    private Button button3;
    [SerializeField]
    private Button button4;
    [SerializeField]
    private Button button5;
    [SerializeField]
    private Button button6;
    /// <summary>
    /// Delay in seconds that SwitchOffAfterTime waits.
    /// </summary>
    [SerializeField]
    private float time;

	// Use this for initialization
	void Awake () {
        // Switching everything off here gives each handler's OFF check a known starting state.
        button1.clicked += Button_clicked;
        button2.clicked += Button2_clicked;
        button3.clicked += Button3_clicked;
        button4.clicked += Button4_clicked;
        button5.clicked += Button5_clicked;
        button6.clicked += Button6_clicked;

        iconSwitch.Switch(false);
        messageSwtich1.Switch(false);
        messageSwtich2.Switch(false);
        warnSwitch.Switch(false);
        holderSwitch.Switch(false);
        cardSwitch.Switch(false);
    }

    /// <summary>
    /// Warn and holder go on together and go off in reverse order.
    /// </summary>
    private void Button4_clicked(Button obj)
    {
        if (warnSwitch.Current == ToggleStateSwitch.State.OFF)
        {
            holderSwitch.Switch(true);
            warnSwitch.Switch(true);
        }
        else
        {
            warnSwitch.Switch(false);
            holderSwitch.Switch(false);
        }
    }

    private void Button6_clicked(Button obj)
    {
        if(cardSwitch.Current == ToggleStateSwitch.State.OFF)
        {
            cardSwitch.Switch(true);
            Debug.LogWarning("what tha  hell!");
            StartCoroutine(SwitchOffAfterTime(cardSwitch));
        }
        else
        {
            cardSwitch.Switch(false);

        }
    }

    /// <summary>
    /// Keyed on warnSwitch only: if warn is off, holder, icon, message1 and warn all turn on, even
    /// when icon or message1 is already on from another button.
    /// </summary>
    private void Button5_clicked(Button obj)
    {
        if (warnSwitch.Current == ToggleStateSwitch.State.OFF)
        {
            holderSwitch.Switch(true);            
            iconSwitch.Switch(true);
            messageSwtich1.Switch(true);
            warnSwitch.Switch(true);
        }
        else
        {
            iconSwitch.Switch(false);
            messageSwtich1.Switch(false);
            warnSwitch.Switch(false);
            holderSwitch.Switch(false);
        }
    }

    private void Button3_clicked(Button obj)
    {        
        if (messageSwtich2.Current == ToggleStateSwitch.State.OFF)
        {
            holderSwitch.Switch(true);
            messageSwtich2.Switch(true);
        }
        else
        {
            messageSwtich2.Switch(false);
            holderSwitch.Switch(false);
        }
    }

    /// <summary>
    /// Only icon is scheduled to switch off after the delay, so message1 and holder stay on until
    /// button two is pressed again.
    /// </summary>
    private void Button2_clicked(Button obj)
    {
        if (messageSwtich1.Current == ToggleStateSwitch.State.OFF)
        {
            iconSwitch.Switch(true);
            holderSwitch.Switch(true);
            messageSwtich1.Switch(true);
            StartCoroutine(SwitchOffAfterTime(iconSwitch));
        }
        else
        {
            messageSwtich1.Switch(false);
            holderSwitch.Switch(false);
        }
    }

    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Switches el off after the delay whatever its state is by then; for example, with time set to
    /// 2, a toggle off and back on within 2 seconds is still turned off by the first coroutine.
    /// </summary>
    IEnumerator SwitchOffAfterTime(ToggleStateSwitch el)
    {
        yield return new WaitForSeconds(time);
        Debug.LogWarning("test");
        el.Switch(false);
    }

    private void Button_clicked(Button obj)
    {
        if (iconSwitch.Current == ToggleStateSwitch.State.OFF)
        {
            holderSwitch.Switch(true);
            iconSwitch.Switch(true);
        }
        else
        {
            iconSwitch.Switch(false);
            holderSwitch.Switch(false);
        }
    }
}
