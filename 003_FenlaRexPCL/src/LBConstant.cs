/*
 * Holds the keyboard-type enum, numbered from 0: normal, number and mail.
 */
namespace FenlaRex.PCL
{
	public class LBConstant
	{
		public enum KeybordType : int { NormalKeybord = 0, NumberKeybord, MailKeybord }
	}
}
