using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

#pragma warning disable 0219

namespace Detonator
{
    public class InputHandler
    {
        public const float TRIGGER_DEADZONE = 0.15f;		//deadzone for triggers
        public const float STICK_DEADZONE = 0.25f;		//deadzone for thumbsticks

        BrivoLor game; //link back to game
        public ControllerState[] Controllers;	//controller states
        public int up_count;
        public int down_count;
        public int start_count;
        public int back_count;
        public int x_count;

        public InputHandler(BrivoLor g)
        {
            game = g;
            // Slot i starts on physical pad i; FindNewPlayer and PushedStart may remap slots to
            // other pads.
            Controllers = new ControllerState[4];
            for (int i = 0; i < 4; i++)
            {
                Controllers[i].Initialize(i, TRIGGER_DEADZONE, STICK_DEADZONE);
            }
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
        /// read. up_count is shared with AnyPlayerPushedUp, so mixing both forms in one frame merges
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
        /// Mirrors PushedUp for down; down_count is shared with AnyPlayerPushedDown.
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
        /// Besides reporting a fresh press, this makes the pressing pad player one by writing both
        /// the slot 0 mapping and player_controller[0].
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
                            game.input.Controllers[0].ControllerIndex = game.player_controller[0] = i;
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
        /// Mirrors PushedStart for B or Back, without remapping any slot.
        /// </summary>
        public bool PushedBack()
        {
            GamePadState GPState;
            for (int i = 0; i < 4; i++)
            {																//listens for controllers
                GamePadCapabilities GPCapabilities = GamePad.GetCapabilities((PlayerIndex)i);
                if (GPCapabilities.GamePadType == GamePadType.GamePad || GPCapabilities.GamePadType == GamePadType.ArcadeStick)
                {												//if the gamepad is correct type
                    GPState = GamePad.GetState((PlayerIndex)i);					//get the state of the controller
                    if (GPState.IsButtonDown(Buttons.Back) || GPState.IsButtonDown(Buttons.B))
                    {												//listens for back or B pressed
                        back_count++;
                        return back_count == 1;							//returns true if just pressed
                    }
                }
            }
            back_count = 0;
            return false;															//else return false
        }

        // The AnyPlayerPushed forms read only the pads mapped to slots 0 to numPlayers - 1, straight
        // from the device (they also work while the game is paused and Update is not called), and
        // share their hold counters with the all-pad forms.
        public bool AnyPlayerPushedUp(int numPlayers)
        {
            return AnyPlayerPushed(numPlayers, Buttons.LeftThumbstickUp, Buttons.DPadUp, ref up_count);
        }

        public bool AnyPlayerPushedDown(int numPlayers)
        {
            return AnyPlayerPushed(numPlayers, Buttons.LeftThumbstickDown, Buttons.DPadDown, ref down_count);
        }

        public bool AnyPlayerPushedStart(int numPlayers)
        {
            return AnyPlayerPushed(numPlayers, Buttons.Start, Buttons.A, ref start_count);
        }

        public bool AnyPlayerPushedBack(int numPlayers)
        {
            return AnyPlayerPushed(numPlayers, Buttons.Back, Buttons.B, ref back_count);
        }

        public bool AnyPlayerPushedX(int numPlayers)
        {
            return AnyPlayerPushed(numPlayers, Buttons.X, Buttons.X, ref x_count);
        }

        /// <summary>
        /// True on the first frame that one of the first numPlayers slots' pads holds b1 or b2; as
        /// in PushedUp, the first held pad decides and count resets only when none is held.
        /// </summary>
        private bool AnyPlayerPushed(int numPlayers, Buttons b1, Buttons b2, ref int count)
        {
            GamePadState GPState;
            for (int i = 0; i < numPlayers; i++)
            {
                GPState = GamePad.GetState((PlayerIndex)Controllers[i].ControllerIndex);	//get the state of the controller
                if (GPState.IsButtonDown(b1) || GPState.IsButtonDown(b2))
                {
                    count++;
                    return count == 1;										//true only if just pressed
                }
            }
            count = 0;
            return false;
        }

        /// <summary>
        /// Looks for a gamepad pressing Start or A that no slot below slot uses; with set, that pad
        /// becomes slot's controller, its press counted as already seen so it does not also
        /// confirm on the next frame.
        /// </summary>
        public bool FindNewPlayer(int slot, bool set)
        {
            GamePadState GPState;
            for (int i = 0; i < 4 && slot < 4; i++)							//for each possible controller
            {
                bool used = false;
                for (int j = 0; j < slot; j++)
                    if (Controllers[j].ControllerIndex == i)					//already some lower slot's controller
                        used = true;
                if (used)
                    continue;
                GPState = GamePad.GetState((PlayerIndex)i);
                if (GPState.IsButtonDown(Buttons.Start) || GPState.IsButtonDown(Buttons.A))
                {
                    GamePadCapabilities GPCapabilities = GamePad.GetCapabilities((PlayerIndex)i);
                    if (GPCapabilities.GamePadType == GamePadType.GamePad || GPCapabilities.GamePadType == GamePadType.ArcadeStick)
                    {
                        if (set)
                        {
                            Controllers[slot].ControllerIndex = i;
                            Controllers[slot].ButtonStart = Controllers[slot].ButtonA = 2;
                        }
                        return true;
                    }
                }
            }
            return false;																					//no controller found
        }
    }
}
