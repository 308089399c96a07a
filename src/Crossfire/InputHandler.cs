using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

#pragma warning disable 0219

namespace Crossfire
{
    /// <summary>
    /// Per-pad state refreshed once per frame by Update. Being a struct, it must be changed in
    /// place through the array element, not through a copy.
    /// </summary>
    public struct ControllerState
    {
        public int ButtonA;			//buttons states, can be used for to hold a button
        public int ButtonB;			//also can be used for 'just pressed'
        public int ButtonX;			//value increases by 1 every frame the button is held down
        public int ButtonY;			//set to 0 to make 'just pressed' happen
        public int ButtonLB;
        public int ButtonLT;
        public int ButtonRB;
        public int ButtonRT;
        public int ButtonStart;
        public int ButtonBack;
        public int ButtonRClick;
        public int ButtonLClick;
        public int DPadLeft;
        public int DPadRight;
        public int DPadUp;
        public int DPadDown;
        public int MenuUp;				//one of these two equals 1 when either dpad/left stick being pressed up or down
        public int MenuDown;
        public float TriggerDeadzone;	//deadzone for triggers. If past it, LTrigger will
        // = ((Trigger-TriggerDeadzone) / (1-TriggerDeadzone)), otherwise 0
        public float LTrigger;			//float max 1 min 0
        public float RTrigger;			//float max 1 min 0
        public float StickDeadzone;	//deadzone for sticks
        public Vector2 LeftStick;			//contains the X and Y axis of left stick (left/right, up/down)
        public Vector2 RightStick;			//same for right stick
        public int ControllerIndex;	//which controller this ControllerState refers to
        public bool Connected;		//controller is connected
        /// <summary>
        /// GPState and GPCapabilities are overwritten on every Update and are not reset when the
        /// pad disconnects.
        /// </summary>
        GamePadState GPState;		//gamepad states (these are here so they dont have to be feched over and over)
        GamePadCapabilities GPCapabilities;
        /// <summary>
        /// Connected starts as true here, so it reads true until the first Update has polled the
        /// pad.
        /// </summary>
        public void Initialize(int CIndex, float TDeadzone, float SDeadzone)
        {
            ControllerIndex = CIndex;
            ButtonA = 0;
            ButtonB = 0;
            ButtonX = 0;
            ButtonY = 0;
            ButtonLB = 0;
            ButtonLT = 0;
            ButtonRB = 0;
            ButtonRT = 0;
            ButtonStart = 0;
            ButtonBack = 0;
            ButtonLClick = 0;
            ButtonRClick = 0;
            DPadLeft = 0;
            DPadRight = 0;
            DPadUp = 0;
            DPadDown = 0;
            MenuUp = 0;
            MenuDown = 0;
            TriggerDeadzone = TDeadzone;
            RTrigger = 0;
            LTrigger = 0;
            StickDeadzone = SDeadzone;
            LeftStick.X = 0;
            LeftStick.Y = 0;
            RightStick.X = 0;
            RightStick.Y = 0;
            Connected = true;
        }

        public void Update()
        {
            // IndependentAxes has XNA apply its own per-axis dead zone first; StickDeadzone is
            // then checked on top of it.
            GPState = GamePad.GetState((PlayerIndex)ControllerIndex, GamePadDeadZone.IndependentAxes);			//get gamepad states
            GPCapabilities = GamePad.GetCapabilities((PlayerIndex)ControllerIndex);
            if (GPState.IsConnected)														//if the gamepad is connected
            {
                // Pads of other types fall through and are reported as disconnected, the same as
                // an unplugged pad.
                if (GPCapabilities.GamePadType == GamePadType.GamePad || GPCapabilities.GamePadType == GamePadType.ArcadeStick)
                {															//update the button presses
                    ButtonA = GPState.IsButtonDown(Buttons.A) ? ButtonA + 1 : 0;
                    ButtonB = GPState.IsButtonDown(Buttons.B) ? ButtonB + 1 : 0;
                    ButtonX = GPState.IsButtonDown(Buttons.X) ? ButtonX + 1 : 0;
                    ButtonY = GPState.IsButtonDown(Buttons.Y) ? ButtonY + 1 : 0;
                    ButtonLB = GPState.IsButtonDown(Buttons.LeftShoulder) ? ButtonLB + 1 : 0;
                    ButtonRB = GPState.IsButtonDown(Buttons.RightShoulder) ? ButtonRB + 1 : 0;
                    ButtonStart = GPState.IsButtonDown(Buttons.Start) ? ButtonStart + 1 : 0;
                    ButtonBack = GPState.IsButtonDown(Buttons.Back) ? ButtonBack + 1 : 0;
                    ButtonLClick = GPState.IsButtonDown(Buttons.LeftStick) ? ButtonLClick + 1 : 0;
                    ButtonRClick = GPState.IsButtonDown(Buttons.RightStick) ? ButtonRClick + 1 : 0;
                    DPadLeft = GPState.IsButtonDown(Buttons.DPadLeft) ? DPadLeft + 1 : 0;
                    DPadRight = GPState.IsButtonDown(Buttons.DPadRight) ? DPadRight + 1 : 0;
                    DPadUp = GPState.IsButtonDown(Buttons.DPadUp) ? DPadUp + 1 : 0;
                    DPadDown = GPState.IsButtonDown(Buttons.DPadDown) ? DPadDown + 1 : 0;

                    float newLT = GPState.Triggers.Left;									//get trigger positions
                    float newRT = GPState.Triggers.Right;
                    // Rescaling maps the range above the dead zone onto 0..1; with a dead zone of
                    // 0.15, a raw 0.575 gives (0.575-0.15)/0.85 = 0.5. A dead zone of 1 would
                    // divide by zero.
                    if (newLT > TriggerDeadzone)
                    {																		//if past deadzone
                        ButtonLT++;														//set as button pressed
                        LTrigger = (newLT - TriggerDeadzone) / (1 - TriggerDeadzone);		//set LTrigger as trigger position
                    }
                    else
                    {
                        ButtonLT = 0;													//set as not pressed
                        LTrigger = 0;													//set LTrigger as 0
                    }
                    if (newRT > TriggerDeadzone)
                    {
                        ButtonRT++;
                        RTrigger = (newRT - TriggerDeadzone) / (1 - TriggerDeadzone);
                    }
                    else
                    {
                        ButtonRT = 0;
                        RTrigger = 0;
                    }
                    Vector2 newS1 = GPState.ThumbSticks.Left;								//get stick positions
                    Vector2 newS2 = GPState.ThumbSticks.Right;
                    // If either axis passes the dead zone, both raw axes are kept, so a small
                    // off-axis value is not zeroed.
                    if (Math.Abs(newS1.X) > StickDeadzone || Math.Abs(newS1.Y) > StickDeadzone)
                    {														//if past deadzone
                        LeftStick = newS1;													//set as thumbstick position
                    }
                    else
                    {
                        LeftStick.X = 0;													//set as 0
                        LeftStick.Y = 0;
                    }
                    if (Math.Abs(newS2.X) > StickDeadzone || Math.Abs(newS2.Y) > StickDeadzone)
                    {														//if past deadzone
                        RightStick = newS2;													//set as thumbstick position
                    }
                    else
                    {
                        RightStick.X = 0;													//set as 0
                        RightStick.Y = 0;
                    }

                    // A stick counts for menu up only past 1.5 times the dead zone (0.375 at 0.25)
                    // and when its vertical push outweighs the horizontal one, so diagonals do not
                    // scroll.
                    if (DPadUp > 0			//up button pressed
                        || (LeftStick.Y > StickDeadzone * 1.5f && Math.Abs(LeftStick.Y) > Math.Abs(LeftStick.X))
                        || (RightStick.Y > StickDeadzone * 1.5f && Math.Abs(RightStick.Y) > Math.Abs(RightStick.X)))
                    {
                        MenuUp++;															//put as menuup
                    }
                    else
                    {
                        MenuUp = 0;															//set not menuup
                    }
                    if ( DPadDown > 0			//down button pressed
                        || (LeftStick.Y < StickDeadzone * -1.5f && Math.Abs(LeftStick.Y) > Math.Abs(LeftStick.X))
                        || (RightStick.Y < StickDeadzone * -1.5f && Math.Abs(RightStick.Y) > Math.Abs(RightStick.X)))
                    {
                        MenuDown++;															//put as menudown
                    }
                    else
                    {
                        MenuDown = 0;														//set not menudown
                    }
                    Connected = true;														//controller is connected
                    // Returning early keeps the disconnect path below from running for a usable
                    // pad.
                    return;																	//get out of here
                }
            }
            // Button counters and stick values keep their last values when the pad disconnects;
            // only Connected changes.
            Connected = false;															//set controller as disconnected
        }
    }

    public class InputHandler
    {
        public const float TRIGGER_DEADZONE = 0.15f;		//deadzone for triggers
        public const float STICK_DEADZONE = 0.25f;		//deadzone for thumbsticks

        CrossfireGame game; //link back to game
        public ControllerState[] Controllers;	//controller states
        public int up_count;
        public int down_count;
        public int start_count;

        public InputHandler(CrossfireGame g)
        {
            game = g;
            // Slot i starts on physical pad i; FindPlayerOne, FindPlayerTwo and PushedStart may
            // remap slots 0 and 1 to other pads.
            Controllers = new ControllerState[4];
            for (int i = 0; i < 4; i++)
            {
                Controllers[i].Initialize(i, TRIGGER_DEADZONE, STICK_DEADZONE);
            }
        }

        /// <summary>
        /// Scans all four pads for A or Start on a gamepad or arcade stick; with set false it only
        /// reports whether one is pressed. The first matching pad wins.
        /// </summary>
        public bool FindPlayerOne(bool set)
        {
            GamePadState GPState;												//gamepad states
            for (int i = 0; i < 4; i++)												//for each possible controller
            {
                GPState = GamePad.GetState((PlayerIndex)i);							//get gamepad state from controller
                if (GPState.IsButtonDown(Buttons.A) || GPState.IsButtonDown(Buttons.Start))
                {															//if A or Start is pressed
                    GamePadCapabilities GPCapabilities = GamePad.GetCapabilities((PlayerIndex)i);
                    if (GPCapabilities.GamePadType == GamePadType.GamePad || GamePad.GetCapabilities((PlayerIndex)i).GamePadType == GamePadType.ArcadeStick)
                    {													//if the controller has the correct properties
                        if (set)																		//if setting this as player 1's controller
                            Controllers[0].ControllerIndex = i;											//set this as player 1's controller
                        return true;																		//get outta here
                    }
                }
            }
            return false;																					//no controller found
        }

        /// <summary>
        /// Same as FindPlayerOne but skips the pad already assigned to slot 0, so both players
        /// cannot share one pad.
        /// </summary>
        public bool FindPlayerTwo(bool set)
        {
            GamePadState GPState;													//gamepad states
            for (int i = 0; i < 4; i++)												//for each possible controller
            {
                if (Controllers[0].ControllerIndex != i)							//if not using player 1's controller
                {
                    GPState = GamePad.GetState((PlayerIndex)i);						//get gamepad state from controller
                    if (GPState.IsButtonDown(Buttons.A) || GPState.IsButtonDown(Buttons.Start))
                    {														//if A or Start is pressed
                        GamePadCapabilities GPCapabilities = GamePad.GetCapabilities((PlayerIndex)i);
                        if (GPCapabilities.GamePadType == GamePadType.GamePad || GamePad.GetCapabilities((PlayerIndex)i).GamePadType == GamePadType.ArcadeStick)
                        {												//if the controller has the correct properties
                            if (set)																	//if setting this as player 2's controller
                                Controllers[1].ControllerIndex = i;										//set this as player 2's controller
                            return true;																//get outta here
                        }
                    }
                }
            }
            return false;																					//no controller found
        }

        public void Update()
        {
            for (int i = 0; i < 4; i++)
            {
                Controllers[i].Update();
            }
        }


        /// <summary>
        /// i is a slot index; vibration goes to the physical pad mapped to that slot.
        /// </summary>
        public void SetControllerVibration(int i, float left, float right)
        {
            PlayerIndex p = (PlayerIndex)Controllers[i].ControllerIndex;
            GamePad.SetVibration(p, left, right);
        }

        /// <summary>
        /// The first held pad found decides the result, so a held pad stops later ones from being
        /// read. up_count is shared with PushedUp(int), so mixing both forms in one frame merges
        /// their press counts.
        /// </summary>
        public bool PushedUp()
        {
            GamePadState GPState;
            for (int i = 0; i < 4; i++)
            {																//listens for controllers
                GamePadCapabilities GPCapabilities = GamePad.GetCapabilities((PlayerIndex)i);
                if (GPCapabilities.GamePadType == GamePadType.GamePad || GamePad.GetCapabilities((PlayerIndex)i).GamePadType == GamePadType.ArcadeStick)
                {												//if the gamepad is correct type
                    GPState = GamePad.GetState((PlayerIndex)i);					//get the state of the controller
                    if (GPState.IsButtonDown(Buttons.LeftThumbstickUp) || GPState.IsButtonDown(Buttons.DPadUp))
                    {												//it tests for up
                        up_count++;
                        // True only on the first frame of a hold; the count is reset only when no
                        // pad is pushing up.
                        if (up_count == 1)
                        {
                            return true;											//return true if pressed up
                        }
                        else
                        {
                            return false;											//else return false
                        }
                    }
                }
            }
            up_count = 0;
            return false;															//else return false
        }
        /// <summary>
        /// Reads the physical pad mapped to slot index, with no type or connection check.
        /// </summary>
        public bool PushedUp(int index)
        {
            GamePadState GPState;
            GPState = GamePad.GetState((PlayerIndex)Controllers[index].ControllerIndex);					//get the state of the controller
            if (GPState.IsButtonDown(Buttons.LeftThumbstickUp) || GPState.IsButtonDown(Buttons.DPadUp))
            {												//it tests for up
                up_count++;
                if (up_count == 1)
                {
                    return true;											//return true if pressed up
                }
                else
                {
                    return false;											//else return false
                }
            }
            up_count = 0;
            return false;															//else return false
        }
        /// <summary>
        /// Mirrors PushedUp for down; down_count is shared with PushedDown(int).
        /// </summary>
        public bool PushedDown()
        {
            GamePadState GPState;
            for (int i = 0; i < 4; i++)
            {																//listens for controllers
                GamePadCapabilities GPCapabilities = GamePad.GetCapabilities((PlayerIndex)i);
                if (GPCapabilities.GamePadType == GamePadType.GamePad || GamePad.GetCapabilities((PlayerIndex)i).GamePadType == GamePadType.ArcadeStick)
                {												//if the gamepad is correct type
                    GPState = GamePad.GetState((PlayerIndex)i);					//get the state of the controller
                    if (GPState.IsButtonDown(Buttons.LeftThumbstickDown) || GPState.IsButtonDown(Buttons.DPadDown))
                    {												//it tests for down
                        down_count++;
                        if (down_count == 1)
                        {
                            return true;											//return true if pressed down
                        }
                        else
                        {
                            return false;											//else return false
                        }
                    }
                }
            }
            down_count = 0;
            return false;															//else return false
        }
        /// <summary>
        /// Mirrors PushedUp(int) for down.
        /// </summary>
        public bool PushedDown(int index)
        {
            GamePadState GPState;
            GPState = GamePad.GetState((PlayerIndex)Controllers[index].ControllerIndex);				//get the state of the controller
            if (GPState.IsButtonDown(Buttons.LeftThumbstickDown) || GPState.IsButtonDown(Buttons.DPadDown))
            {												//it tests for down
                down_count++;
                if (down_count == 1)
                {
                    return true;											//return true if pressed down
                }
                else
                {
                    return false;											//else return false
                }
            }
            down_count = 0;
            return false;															//else return false
        }
        /// <summary>
        /// Besides reporting a fresh press, this makes the pressing pad player one by writing both
        /// the slot 0 mapping and player_1_controller.
        /// </summary>
        public bool PushedStart()
        {
            GamePadState GPState;
            for (int i = 0; i < 4; i++)
            {																//listens for controllers
                GamePadCapabilities GPCapabilities = GamePad.GetCapabilities((PlayerIndex)i);
                if (GPCapabilities.GamePadType == GamePadType.GamePad || GPCapabilities.GamePadType == GamePadType.ArcadeStick)
                {												//if the gamepad is correct type
                    GPState = GamePad.GetState((PlayerIndex)i);					//get the state of the controller
                    if (GPState.IsButtonDown(Buttons.Start) || GPState.IsButtonDown(Buttons.A))
                    {												//listens for start or A pressed
                        start_count++;
                        if (start_count == 1)
                        {
                            // The remap happens only on the first frame of the press, so holding
                            // the button does not reassign player one.
                            game.input.Controllers[0].ControllerIndex = game.player_1_controller = i;
                            return true;											//returns true if just pressed
                        }
                        else
                        {
                            return false;											//else return false
                        }
                    }

                }
            }
            start_count = 0;
            return false;															//else return false
        }
        /// <summary>
        /// start_count is shared with PushedStart(), so a hold seen by one form suppresses the
        /// fresh press in the other.
        /// </summary>
        public bool PushedStart(int index)
        {
            GamePadState GPState;
            GPState = GamePad.GetState((PlayerIndex)Controllers[index].ControllerIndex);				//get the state of the controller
            if (GPState.IsButtonDown(Buttons.Start) || GPState.IsButtonDown(Buttons.A))
            {												//listens for start or A pressed
                start_count++;
                if (start_count == 1)
                {
                    return true;											//returns true if just pressed
                }
                else
                {
                    return false;											//else return false
                }
            }
            start_count = 0;
            return false;															//else return false
        }
    }
}
