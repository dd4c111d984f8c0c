// Stand-in for the SDK's com.talvozo.nalactivitysdk.models UserCustomDetails constructor and UserNotMeCustomNal,
// which the head builds for the sign-in screen: they keep the texts given.
using System;
using Android.Runtime;

namespace Com.Talvozo.Nalactivitysdk.Models {
	public partial class UserCustomDetails {
		/// <summary>
		/// Stores all seven arguments exactly as given, with no null checks.
		/// </summary>
		public UserCustomDetails (global::Java.Lang.ICharSequence titleText, global::Java.Lang.ICharSequence instructionText, global::Java.Lang.ICharSequence helperText,
			string enterPassCodeOTPMessage, global::Java.Lang.Boolean setKeyForMeLabel, UserNotMeCustomNal userNotMeCustomNal, global::Java.Lang.ICharSequence userNotMeErrorMessageHeader)
		{
			TitleText = titleText; InstructionText = instructionText; HelperText = helperText; EnterPassCodeOTPMessage = enterPassCodeOTPMessage;
			SetKeyForMeLabel = setKeyForMeLabel; UserNotMeCustomNal = userNotMeCustomNal; UserNotMeErrorMessageHeader = userNotMeErrorMessageHeader;
		}
		/// <summary>
		/// Get-only, so every text is fixed at construction; other texts need a new instance.
		/// </summary>
		public global::Java.Lang.ICharSequence TitleText { get; }
		public global::Java.Lang.ICharSequence InstructionText { get; }
		public global::Java.Lang.ICharSequence HelperText { get; }
		public string EnterPassCodeOTPMessage { get; }
		/// <summary>
		/// A Java Boolean rather than bool, so it can be null as well as true or false.
		/// </summary>
		public global::Java.Lang.Boolean SetKeyForMeLabel { get; }
		public UserNotMeCustomNal UserNotMeCustomNal { get; }
		public global::Java.Lang.ICharSequence UserNotMeErrorMessageHeader { get; }
	}

	[global::Android.Runtime.Register ("com/talvozo/nalactivitysdk/models/UserNotMeCustomNal", DoNotGenerateAcw=true)]
	public partial class UserNotMeCustomNal : global::Java.Lang.Object {
		/// <summary>
		/// Kept beside the public constructor so the runtime can still wrap a Java
		/// UserNotMeCustomNal.
		/// </summary>
		protected UserNotMeCustomNal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Keeps the message as given. UserCustomDetails holds this object as its
		/// UserNotMeCustomNal, and its separate UserNotMeErrorMessageHeader is not derived from it.
		/// </summary>
		public UserNotMeCustomNal (global::Java.Lang.ICharSequence userNotMeErrorMessage) { UserNotMeErrorMessage = userNotMeErrorMessage; }
		public global::Java.Lang.ICharSequence UserNotMeErrorMessage { get; }
	}
}
