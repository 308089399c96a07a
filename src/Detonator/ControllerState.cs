/*
 * Polls one gamepad slot each frame and turns its state into hold counters and deadzone-filtered
 * analog values. Initialize stores the slot and the deadzones and zeroes everything; Update is
 * then called once per frame. It reads GamePad state and capabilities, counts how many consecutive
 * frames each input has been held, rescales the triggers past their deadzone and zeroes sticks
 * inside theirs. It then derives four menu directions from the D-pad or from the dominant axis of
 * either stick, so callers can test a counter of 1 for a fresh press or a larger value for a held
 * input.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Detonator
{
    public struct ControllerState
    {
        /// <summary>
        /// Each button field counts consecutive Update calls during which the button was down and
        /// drops to 0 on the first call it is up, so a value of 1 marks the frame the press began.
        /// </summary>
        public int ButtonA;
        public int ButtonB;
        public int ButtonX;
        public int ButtonY;

        public int ButtonLB;
        /// <summary>
        /// The trigger counters ButtonLT and ButtonRT follow the same rule, but they count frames
        /// where the analog trigger is past TriggerDeadzone rather than frames a digital button is
        /// down.
        /// </summary>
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

        //simplified inputs
        public int MenuUp;
        /// <summary>
        /// MenuUp and these three count frames under the same rule, but each can be driven by the
        /// D-pad or by either stick.
        /// </summary>
        public int MenuDown;
        public int MenuRight;
        public int MenuLeft;

        //variables
        public float TriggerDeadzone;
        /// <summary>
        /// LTrigger and RTrigger hold the trigger travel beyond TriggerDeadzone, rescaled to 0–1,
        /// and are 0 inside the deadzone.
        /// </summary>
        public float LTrigger;
        public float RTrigger;

        public float StickDeadzone;
        /// <summary>
        /// The stick vectors keep the raw readings without rescaling, and only while either axis is
        /// past StickDeadzone; otherwise they are zero.
        /// </summary>
        public Vector2 LeftStick;
        public Vector2 RightStick;

        /// <summary>
        /// Cast to PlayerIndex when polling, so it is expected to be 0 to 3 (PlayerIndex.One to
        /// Four).
        /// </summary>
        public int ControllerIndex;
        /// <summary>
        /// Initialize sets this true before any poll; Update sets it false when the slot has no
        /// connected device or a device whose type is not GamePad.
        /// </summary>
        public bool Connected;
        
        /// <summary>
        /// Snapshots from the latest Update call only.
        /// </summary>
        GamePadState GPState;
        GamePadCapabilities GPCapabilities;

        /// <summary>
        /// ControllerState is a struct, so Initialize and Update must run on the stored instance
        /// rather than on a copy, or their changes are lost.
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
            MenuLeft = 0;
            MenuRight = 0;

            TriggerDeadzone = TDeadzone;
            RTrigger = 0.0f;
            LTrigger = 0.0f;

            StickDeadzone = SDeadzone;
            LeftStick.X = 0.0f;
            LeftStick.Y = 0.0f;
            RightStick.X = 0.0f;
            RightStick.Y = 0.0f;

            Connected = true;
        }

        public void Update()
        {
            // IndependentAxes applies the library's own per-axis dead zone before the
            // StickDeadzone test below.
            GPState = GamePad.GetState((PlayerIndex)ControllerIndex, GamePadDeadZone.IndependentAxes);
            GPCapabilities = GamePad.GetCapabilities((PlayerIndex)ControllerIndex);

            // When the pad is disconnected or is not a standard gamepad, the counters and analog
            // values keep their last values and only Connected changes.
            if (GPState.IsConnected && GPCapabilities.GamePadType == GamePadType.GamePad)
            {
                ButtonA = GPState.IsButtonDown(Buttons.A) == true ? ButtonA + 1 : 0;
                ButtonB = GPState.IsButtonDown(Buttons.B) == true ? ButtonB + 1 : 0;
                ButtonX = GPState.IsButtonDown(Buttons.X) == true ? ButtonX + 1 : 0;
                ButtonY = GPState.IsButtonDown(Buttons.Y) == true ? ButtonY + 1 : 0;
                ButtonLB = GPState.IsButtonDown(Buttons.LeftShoulder) == true ? ButtonLB + 1 : 0;
                ButtonRB = GPState.IsButtonDown(Buttons.RightShoulder) == true ? ButtonRB + 1 : 0;
                ButtonStart = GPState.IsButtonDown(Buttons.Start) == true ? ButtonStart + 1 : 0;
                ButtonBack = GPState.IsButtonDown(Buttons.Back) == true ? ButtonBack + 1 : 0;
                ButtonLClick = GPState.IsButtonDown(Buttons.LeftStick) == true ? ButtonLClick + 1 : 0;
                ButtonRClick = GPState.IsButtonDown(Buttons.RightStick) == true ? ButtonRClick + 1 : 0;
                DPadLeft = GPState.IsButtonDown(Buttons.DPadLeft) == true ? DPadLeft + 1 : 0;
                DPadRight = GPState.IsButtonDown(Buttons.DPadRight) == true ? DPadRight + 1 : 0;
                DPadUp = GPState.IsButtonDown(Buttons.DPadUp) == true ? DPadUp + 1 : 0;
                DPadDown = GPState.IsButtonDown(Buttons.DPadDown) == true ? DPadDown + 1 : 0;

                float tl, tr;
                Vector2 lstick, rstick;

                tl = GPState.Triggers.Left;
                tr = GPState.Triggers.Right;

                if (tl > TriggerDeadzone)
                {
                    ButtonLT += 1;
                    // Example: with deadzone 0.2, a raw 0.6 gives (0.6 - 0.2) / 0.8 = 0.5, so the
                    // output reaches 1 only at full pull.
                    LTrigger = (tl - TriggerDeadzone) / (1.0f - TriggerDeadzone);
                }
                else
                {
                    ButtonLT = 0;
                    LTrigger = 0.0f;
                }

                if (tr > TriggerDeadzone)
                {
                    ButtonRT += 1;
                    RTrigger = (tr - TriggerDeadzone) / (1.0f - TriggerDeadzone);
                }
                else
                {
                    ButtonRT = 0;
                    RTrigger = 0.0f;
                }

                lstick = GPState.ThumbSticks.Left;
                rstick = GPState.ThumbSticks.Right;

                // Either axis past the deadzone keeps the whole vector, so a small cross axis
                // survives along with the main one.
                if (Math.Abs(lstick.X) > StickDeadzone || Math.Abs(lstick.Y) > StickDeadzone)
                {
                    LeftStick = lstick;                    
                }
                else
                {
                    LeftStick.X = 0.0f;
                    LeftStick.Y = 0.0f;
                }
                if (Math.Abs(rstick.X) > StickDeadzone || Math.Abs(rstick.Y) > StickDeadzone)
                {
                    RightStick = rstick;
                }
                else
                {
                    RightStick.X = 0.0f;
                    RightStick.Y = 0.0f;
                }

                //simple stuff
                if(DPadUp > 0 || (LeftStick.Y > StickDeadzone * 1.5f && (Math.Abs(LeftStick.Y) > Math.Abs(LeftStick.X))) || (RightStick.Y > StickDeadzone * 1.5f && (Math.Abs(RightStick.Y) > Math.Abs(RightStick.X))))
                {
                    // A menu direction fires from the D-pad, or from either stick past 1.5 times
                    // StickDeadzone on that axis when that axis dominates. With deadzone 0.2, a
                    // stick at (0.1, 0.4) counts as up because 0.4 > 0.3 and 0.4 > 0.1; (0.35,
                    // 0.4) is also up but not right. An exact diagonal gives neither.
                    MenuUp+=1;
                }
                else
                {
                    MenuUp=0;
                }

                if(DPadDown > 0 || (LeftStick.Y < StickDeadzone * -1.5f && (Math.Abs(LeftStick.Y) > Math.Abs(LeftStick.X))) || (RightStick.Y < StickDeadzone * -1.5f && (Math.Abs(RightStick.Y) > Math.Abs(RightStick.X))))
                {
                    MenuDown+=1;
                }
                else
                {
                    MenuDown=0;
                }

                if(DPadRight > 0 || (LeftStick.X > StickDeadzone * 1.5f && (Math.Abs(LeftStick.X) > Math.Abs(LeftStick.Y))) || (RightStick.X > StickDeadzone * 1.5f && (Math.Abs(RightStick.X) > Math.Abs(RightStick.Y))))
                {
                    MenuRight+=1;
                }
                else
                {
                    MenuRight=0;
                }

                if(DPadLeft > 0 || (LeftStick.X < StickDeadzone * -1.5f && (Math.Abs(LeftStick.X) > Math.Abs(LeftStick.Y))) || (RightStick.X < StickDeadzone * -1.5f && (Math.Abs(RightStick.X) > Math.Abs(RightStick.Y))))
                {
                    MenuLeft+=1;
                }
                else
                {
                    MenuLeft=0;
                }
                Connected = true;
            }
            else
            {
                Connected = false;
            }
        }
    }
}
