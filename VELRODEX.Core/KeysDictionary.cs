/*
 * Builds a shared table that maps integer values to Windows Forms Keys members, and looks values
 * up in it. The table lives in a static field and is filled by the first KeysDictionary
 * constructed; later instances find it already filled and add nothing. GetKey is static but reads
 * that table, so at least one instance must be created before GetKey is called, or the field is
 * still null. Values that are not in the table come back as Keys.Modifiers.
 */
#region

using System.Collections.Generic;

using System.Windows.Forms;


#endregion

namespace VELRODEX.Core
{
    /// <summary>
    /// Instances hold no state of their own; constructing one only makes sure the shared table
    /// exists.
    /// </summary>
    public class KeysDictionary
    {
        /// <summary>
        /// Shared by every instance and by GetKey, and null until the first constructor call fills
        /// it. Each key is the integer value of the Keys member it maps to, so the table only turns
        /// an int back into the enum for members it lists.
        /// </summary>
        private static Dictionary<int, Keys> _keys;

        public KeysDictionary()  
        {
            // Only the first construction fills the table. Dictionary.Add throws on a repeated
            // key, so running this block twice on the same dictionary would fail at the first
            // entry.
            if (_keys==null)
            {
                _keys = new Dictionary<int, Keys>();
                // Entries are listed by member name, not by value. Members that share a value,
                // such as Return and Enter or Prior and PageUp, can appear only once, because a
                // second Add with the same key would throw. The stored enum value is the same
                // either way.
                _keys.Add(65, Keys.A);
                _keys.Add(107, Keys.Add);
                // Alt, Control and Shift are the modifier flag values, not the codes of the
                // physical keys. The keys themselves are the separate Menu, ControlKey and
                // ShiftKey entries.
                _keys.Add(262144, Keys.Alt);
                _keys.Add(93, Keys.Apps);
                _keys.Add(246, Keys.Attn);
                _keys.Add(66, Keys.B);
                _keys.Add( 8, Keys.Back);
                _keys.Add(166, Keys.BrowserBack);
                _keys.Add(171, Keys.BrowserFavorites);
                _keys.Add(167, Keys.BrowserForward);
                _keys.Add(172, Keys.BrowserHome);
                _keys.Add(168, Keys.BrowserRefresh);
                _keys.Add(170, Keys.BrowserSearch);
                _keys.Add(169, Keys.BrowserStop);
                _keys.Add(67, Keys.C);
                _keys.Add( 3, Keys.Cancel);
                _keys.Add(20, Keys.Capital);
                _keys.Add(12, Keys.Clear);
                _keys.Add(131072, Keys.Control);
                _keys.Add(17, Keys.ControlKey);
                _keys.Add(247, Keys.Crsel);
                _keys.Add(68, Keys.D);
                _keys.Add(48, Keys.D0);
                _keys.Add(49, Keys.D1);
                _keys.Add(50, Keys.D2);
                _keys.Add(51, Keys.D3);
                _keys.Add(52, Keys.D4);
                _keys.Add(53, Keys.D5);
                _keys.Add(54, Keys.D6);
                _keys.Add(55, Keys.D7);
                _keys.Add(56, Keys.D8);
                _keys.Add(57, Keys.D9);
                _keys.Add(110, Keys.Decimal);
                _keys.Add(46, Keys.Delete);
                _keys.Add(111, Keys.Divide);
                _keys.Add(40, Keys.Down);
                _keys.Add(69, Keys.E);
                _keys.Add(35, Keys.End);
                _keys.Add(13, Keys.Return);
                _keys.Add(249, Keys.EraseEof);
                _keys.Add(27, Keys.Escape);
                _keys.Add(43, Keys.Execute);
                _keys.Add(248, Keys.Exsel);
                _keys.Add(70, Keys.F);
                _keys.Add(112, Keys.F1);
                _keys.Add(121, Keys.F10);
                _keys.Add(122, Keys.F11);
                _keys.Add(123, Keys.F12);
                _keys.Add(124, Keys.F13);
                _keys.Add(125, Keys.F14);
                _keys.Add(126, Keys.F15);
                _keys.Add(127, Keys.F16);
                _keys.Add(128, Keys.F17);
                _keys.Add(129, Keys.F18);
                _keys.Add(130, Keys.F19);
                _keys.Add(113, Keys.F2);
                _keys.Add(131, Keys.F20);
                _keys.Add(132, Keys.F21);
                _keys.Add(133, Keys.F22);
                _keys.Add(134, Keys.F23);
                _keys.Add(135, Keys.F24);
                _keys.Add(114, Keys.F3);
                _keys.Add(115, Keys.F4);
                _keys.Add(116, Keys.F5);
                _keys.Add(117, Keys.F6);
                _keys.Add(118, Keys.F7);
                _keys.Add(119, Keys.F8);
                _keys.Add(120, Keys.F9);
                _keys.Add(24, Keys.FinalMode);
                _keys.Add(71, Keys.G);
                _keys.Add(72, Keys.H);
                _keys.Add(21, Keys.KanaMode);
                _keys.Add(25, Keys.HanjaMode);
                _keys.Add(47, Keys.Help);
                _keys.Add(36, Keys.Home);
                _keys.Add(73, Keys.I);
                _keys.Add(30, Keys.IMEAccept);
                _keys.Add(28, Keys.IMEConvert);
                _keys.Add(31, Keys.IMEModeChange);
                _keys.Add(29, Keys.IMENonconvert);
                _keys.Add(45, Keys.Insert);
                _keys.Add(74, Keys.J);
                _keys.Add(23, Keys.JunjaMode);
                _keys.Add(75, Keys.K);
                // KeyCode and Modifiers are bit masks rather than keys, but a lookup of their
                // exact values still returns them.
                _keys.Add(65535, Keys.KeyCode);
                _keys.Add(76, Keys.L);
                _keys.Add(182, Keys.LaunchApplication1);
                _keys.Add(183, Keys.LaunchApplication2);
                _keys.Add(180, Keys.LaunchMail);
                _keys.Add( 1, Keys.LButton);
                _keys.Add(162, Keys.LControlKey);
                _keys.Add(37, Keys.Left);
                _keys.Add(10, Keys.LineFeed);
                _keys.Add(164, Keys.LMenu);
                _keys.Add(160, Keys.LShiftKey);
                _keys.Add(91, Keys.LWin);
                _keys.Add(77, Keys.M);
                _keys.Add( 4, Keys.MButton);
                _keys.Add(176, Keys.MediaNextTrack);
                _keys.Add(179, Keys.MediaPlayPause);
                _keys.Add(177, Keys.MediaPreviousTrack);
                _keys.Add(178, Keys.MediaStop);
                _keys.Add( 18, Keys.Menu);
                // Keys.Modifiers is both this entry and the fallback GetKey returns on a miss. A
                // result of Modifiers therefore does not show whether -65536 was passed or the
                // value was unknown.
                _keys.Add(-65536, Keys.Modifiers);
                _keys.Add(106, Keys.Multiply);
                _keys.Add(78, Keys.N);
                _keys.Add(34, Keys.Next);
                _keys.Add(252, Keys.NoName);
                // Zero maps to Keys.None, which HaveHotKeyContorl.ResponseHotkey treats as no key
                // and ignores.
                _keys.Add( 0, Keys.None);
                _keys.Add(144, Keys.NumLock);
                _keys.Add(96, Keys.NumPad0);
                _keys.Add(97, Keys.NumPad1);
                _keys.Add(98, Keys.NumPad2);
                _keys.Add(99, Keys.NumPad3);
                _keys.Add(100, Keys.NumPad4);
                _keys.Add(101, Keys.NumPad5);
                _keys.Add(102, Keys.NumPad6);
                _keys.Add(103, Keys.NumPad7);
                _keys.Add(104, Keys.NumPad8);
                _keys.Add(105, Keys.NumPad9);
                _keys.Add(79, Keys.O);
                _keys.Add(186, Keys.OemSemicolon);
                _keys.Add(226, Keys.OemBackslash);
                _keys.Add(191, Keys.OemQuestion);
                _keys.Add(192, Keys.Oemtilde);
                _keys.Add(219, Keys.OemOpenBrackets);
                _keys.Add(220, Keys.OemPipe);
                _keys.Add(221, Keys.OemCloseBrackets);
                _keys.Add(222, Keys.OemQuotes);
                _keys.Add(223, Keys.Oem8);
                _keys.Add(254, Keys.OemClear);
                _keys.Add(188, Keys.Oemcomma);
                _keys.Add(189, Keys.OemMinus);
                _keys.Add(190, Keys.OemPeriod);
                _keys.Add(187, Keys.Oemplus);
                _keys.Add(80, Keys.P);
                _keys.Add(253, Keys.Pa1);
                _keys.Add(231, Keys.Packet);
                _keys.Add(33, Keys.Prior);
                _keys.Add(19, Keys.Pause);
                _keys.Add(250, Keys.Play);
                _keys.Add(42, Keys.Print);
                _keys.Add(44, Keys.Snapshot);
                _keys.Add(229, Keys.ProcessKey);
                _keys.Add(81, Keys.Q);
                _keys.Add(82, Keys.R);
                _keys.Add( 2, Keys.RButton);
                _keys.Add(163, Keys.RControlKey);
                _keys.Add(39, Keys.Right);
                _keys.Add(165, Keys.RMenu);
                _keys.Add(161, Keys.RShiftKey);
                _keys.Add(92, Keys.RWin);
                _keys.Add(83, Keys.S);
                _keys.Add(145, Keys.Scroll);
                _keys.Add(41, Keys.Select);
                _keys.Add(181, Keys.SelectMedia);
                _keys.Add(108, Keys.Separator);
                _keys.Add(65536, Keys.Shift);
                _keys.Add(16, Keys.ShiftKey);
                _keys.Add(95, Keys.Sleep);
                _keys.Add(32, Keys.Space);
                _keys.Add(109, Keys.Subtract);
                _keys.Add(84, Keys.T);
                _keys.Add( 9, Keys.Tab);
                _keys.Add(85, Keys.U);
                _keys.Add(38, Keys.Up);
                _keys.Add(86, Keys.V);
                _keys.Add(174, Keys.VolumeDown);
                _keys.Add(173, Keys.VolumeMute);
                _keys.Add(175, Keys.VolumeUp);
                _keys.Add(87, Keys.W);
                _keys.Add(88, Keys.X);
                _keys.Add( 5, Keys.XButton1);
                _keys.Add( 6, Keys.XButton2);
                _keys.Add(89, Keys.Y);
                _keys.Add(90, Keys.Z);
                _keys.Add(251, Keys.Zoom);
            }
            
        }
        /// <summary>
        /// Converts an integer to its Keys member. GetKey(65) returns Keys.A and GetKey(65536)
        /// returns Keys.Shift. A combined value such as 65601 (Shift plus A) is not an entry and
        /// returns Keys.Modifiers.
        /// </summary>
        public static Keys GetKey(int v)
        {
            // A missing key never reaches the indexer, so this lookup never throws
            // KeyNotFoundException.
            if (_keys.ContainsKey(v))
            {
                return _keys[v];
            }
            else
            {
                return Keys.Modifiers;
            }
        }
    }
}
