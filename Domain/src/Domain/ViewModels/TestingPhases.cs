/*
 * Describes how the testing screen looks in each TestingPhase, using one small state object per
 * phase. Each object supplies the footer text, button title and color, whether Continue is
 * enabled, whether key-phrase detection shows, and whether a loading indicator shows.
 * BaseTestingPhase supplies the defaults, and each of the seven subclasses fixes one phase and
 * overrides only what differs from them.
 */
using System;
using Domain.Models;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.VelsaVio.Helpers;
using static Mobile.Shared.Domain.Resources.Theme;

namespace Domain.ViewModels
{
    /// <summary>
    /// Internal base class; a phase that overrides none of the virtual members shows an enabled,
    /// upper-cased Continue button with no key-phrase detection or loading indicator.
    /// </summary>
    abstract class BaseTestingPhase
    {
        public abstract TestingPhase Phase { get; }
        public abstract string FooterMessage { get; }
        public virtual string ButtonTitle
        {
            // Reads the resource on every access, so the title follows the current resource value.
            get { return Resource.Continue.ToUpper(); }
        }
        public abstract bool ContinueEnabled { get; }//Mutually exclusive with IsLoading
        public virtual PSColor ContinueButtonColor
        {
            get
            {
                return ENABLED_BUTTON_COLOR;
            }
        }
        public virtual bool ShowKeyPhraseDetection
        {
            get
            {
                return false;
            }
        }
        public virtual bool IsLoading
        {
            get
            {
                return false;
            }
        }
    }


    class CameraSetupViewState : BaseTestingPhase
    {
        public override TestingPhase Phase { get { return TestingPhase.CAMERA_SETUP; } }
        public override string FooterMessage { get { return Resource.CameraSetupFooter; } }
        public override bool ContinueEnabled { get { return true; } }
    }

    class FaceDetectedViewState : BaseTestingPhase
    {
        public override TestingPhase Phase { get { return TestingPhase.FACE_DETECTED; } }
        public override string FooterMessage { get { return Resource.FaceDetectedFooter; } }
        public override bool ContinueEnabled { get { return true; } }
    }

    /// <summary>
    /// While a face is still being detected, Continue is disabled and drawn in the disabled color.
    /// </summary>
    class FaceDetectingViewState : BaseTestingPhase
    {
        public override TestingPhase Phase { get { return TestingPhase.FACE_DETECTING; } }
        public override string FooterMessage { get { return Resource.FaceDetectingFooter; } }
        public override bool ContinueEnabled { get { return false; } }
        public override PSColor ContinueButtonColor
        {
            get { return DISABLED_BUTTON_COLOR; }
        }
    }

    /// <summary>
    /// Shares its footer text with KeyPhraseWaitViewState; only the button state differs.
    /// </summary>
    class KeyPhraseDetectedViewState : BaseTestingPhase
    {
        public override TestingPhase Phase { get { return TestingPhase.KEY_PHRASE_DETECTED; } }
        public override bool ContinueEnabled { get { return true; } }
        public override string FooterMessage { get { return Resource.KeyPhraseFooter; } }
    }

    /// <summary>
    /// The listening state: the button shows the Listening text in the wait color and is disabled,
    /// and this is the only phase that turns on key-phrase detection.
    /// </summary>
    class KeyPhraseWaitViewState : BaseTestingPhase
    {
        public override TestingPhase Phase { get { return TestingPhase.KEY_PHRASE_WAIT; } }
        public override string FooterMessage { get { return Resource.KeyPhraseFooter; } }
        public override string ButtonTitle
        {
            get { return Resource.Listening; }
        }
        public override bool ContinueEnabled { get { return false; } }
        public override bool ShowKeyPhraseDetection
        {
            get
            {
                return true;
            }
        }
        public override PSColor ContinueButtonColor
        {
            get { return WAIT_BUTTON_COLOR; }
        }
    }

    /// <summary>
    /// The only state with IsLoading true; its button has an empty title in the wait color while
    /// the user blows into the device.
    /// </summary>
    class BrAcTestBeginViewState : BaseTestingPhase
    {
        public override TestingPhase Phase { get { return TestingPhase.BRAC_TEST_BEGIN; } }
        public override string FooterMessage { get { return Resource.BlowIntoDevice; } }
        public override bool ContinueEnabled { get { return false; } }
        public override bool IsLoading { get { return true; } }
        public override string ButtonTitle
        {
            get
            {
                return "";
            }
        }
        public override PSColor ContinueButtonColor
        {
            get { return WAIT_BUTTON_COLOR; }
        }
    }

    /// <summary>
    /// Derives from the test-begin state but overrides every member that class sets. The result is
    /// not loading, uses the enabled color, and has a Continue title that, unlike the default, is
    /// not upper-cased, while Continue itself stays disabled.
    /// </summary>
    class BrAcTestEndViewState : BrAcTestBeginViewState
    {
        public override TestingPhase Phase { get { return TestingPhase.BRAC_TEST_END; } }
        public override string FooterMessage { get { return Resource.BrACTestCompletedMessage; } }
        public override bool ContinueEnabled { get { return false; } }
        public override bool IsLoading { get { return false; } }
        public override string ButtonTitle
        {
            get
            {
                return Resource.Continue;
            }
        }
        public override PSColor ContinueButtonColor
        {
            get { return ENABLED_BUTTON_COLOR; }
        }
    }

}
