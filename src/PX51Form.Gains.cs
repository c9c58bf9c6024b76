/*
 * Fills six gain drop-downs with labelled register bytes, sends the chosen byte to the headset
 * when the user picks an entry, and shows values read back from the headset. InitGainComboBoxes
 * loads every list and attaches cbGainSetting_IndexChanged, which maps the combo's name to a
 * headset command and passes the byte to px51PresetSupport.SendOutGain. ReadGainSettings works the
 * other way: it calls px51PresetSupport.ReadGain and hands each byte to ChangeGainCombo, or calls
 * GainUnavailable when the read fails. Mic and voice share one byte, mic in the low nibble and
 * voice in the high nibble, so both directions either merge or split it. InitGainComboBoxes and
 * ChangeGainCombo detach the change handler while they alter a combo, so a value set from code is
 * not sent back to the headset.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GALSARIA
{
    public partial class PX51Form : Form
    {
        /// <summary>
        /// Loads each of the six combos with GainSetting entries, each pairing the label the user
        /// sees with the byte sent to the headset. Every block follows the same order: detach the
        /// handler, add items, set the placeholder text, reattach. Items are added after whatever
        /// the combo already holds, so this is meant to run once per form.
        /// </summary>
        private void InitGainComboBoxes()
        {
            // Detaching before filling keeps the handler from firing while the list is built and
            // the text is set. Removing a handler that is not attached does nothing, so the
            // matching += below never leaves the handler attached twice.
            cbADCGain.SelectedIndexChanged -= this.cbGainSetting_IndexChanged;
            // The ADC list runs from 0x00 down in 0.5 dB steps, so a code n is labelled 24 - n/2
            // dB. For example, 0x30 (48) gives 24 - 24 = 0db, and 0x48 (72) gives 24 - 36 = -12db.
            // The list ends at 0xfe (-103db), and 0xff is labelled mute, so all 256 byte values
            // appear once.
            cbADCGain.Items.Add(new GainSetting("24db", 0x00));
            cbADCGain.Items.Add(new GainSetting("23.5db", 0x01));
            cbADCGain.Items.Add(new GainSetting("23db", 0x02));
            cbADCGain.Items.Add(new GainSetting("22.5db", 0x03));
            cbADCGain.Items.Add(new GainSetting("22db", 0x04));
            cbADCGain.Items.Add(new GainSetting("21.5db", 0x05));
            cbADCGain.Items.Add(new GainSetting("21db", 0x06));
            cbADCGain.Items.Add(new GainSetting("20.5db", 0x07));
            cbADCGain.Items.Add(new GainSetting("20db", 0x08));
            cbADCGain.Items.Add(new GainSetting("19.5db", 0x09));
            cbADCGain.Items.Add(new GainSetting("19db", 0x0a));
            cbADCGain.Items.Add(new GainSetting("18.5db", 0x0b));
            cbADCGain.Items.Add(new GainSetting("18db", 0x0c));
            cbADCGain.Items.Add(new GainSetting("17.5db", 0x0d));
            cbADCGain.Items.Add(new GainSetting("17db", 0x0e));
            cbADCGain.Items.Add(new GainSetting("16.5db", 0x0f));
            cbADCGain.Items.Add(new GainSetting("16db", 0x10));
            cbADCGain.Items.Add(new GainSetting("15.5db", 0x11));
            cbADCGain.Items.Add(new GainSetting("15db", 0x12));
            cbADCGain.Items.Add(new GainSetting("14.5db", 0x13));
            cbADCGain.Items.Add(new GainSetting("14db", 0x14));
            cbADCGain.Items.Add(new GainSetting("13.5db", 0x15));
            cbADCGain.Items.Add(new GainSetting("13db", 0x16));
            cbADCGain.Items.Add(new GainSetting("12.5db", 0x17));
            cbADCGain.Items.Add(new GainSetting("12db", 0x18));
            cbADCGain.Items.Add(new GainSetting("11.5db", 0x19));
            cbADCGain.Items.Add(new GainSetting("11db", 0x1a));
            cbADCGain.Items.Add(new GainSetting("10.5db", 0x1b));
            cbADCGain.Items.Add(new GainSetting("10db", 0x1c));
            cbADCGain.Items.Add(new GainSetting("9.5db", 0x1d));
            cbADCGain.Items.Add(new GainSetting("9db", 0x1e));
            cbADCGain.Items.Add(new GainSetting("8.5db", 0x1f));
            cbADCGain.Items.Add(new GainSetting("8db", 0x20));
            cbADCGain.Items.Add(new GainSetting("7.5db", 0x21));
            cbADCGain.Items.Add(new GainSetting("7db", 0x22));
            cbADCGain.Items.Add(new GainSetting("6.5db", 0x23));
            cbADCGain.Items.Add(new GainSetting("6db", 0x24));
            cbADCGain.Items.Add(new GainSetting("5.5db", 0x25));
            cbADCGain.Items.Add(new GainSetting("5db", 0x26));
            cbADCGain.Items.Add(new GainSetting("4.5db", 0x27));
            cbADCGain.Items.Add(new GainSetting("4db", 0x28));
            cbADCGain.Items.Add(new GainSetting("3.5db", 0x29));
            cbADCGain.Items.Add(new GainSetting("3db", 0x2a));
            cbADCGain.Items.Add(new GainSetting("2.5db", 0x2b));
            cbADCGain.Items.Add(new GainSetting("2db", 0x2c));
            cbADCGain.Items.Add(new GainSetting("1.5db", 0x2d));
            cbADCGain.Items.Add(new GainSetting("1db", 0x2e));
            cbADCGain.Items.Add(new GainSetting("0.5db", 0x2f));
            // The 0 dB point sits at code 0x30. Codes below it are labelled as gain and codes
            // above it as attenuation.
            cbADCGain.Items.Add(new GainSetting("0db", 0x30));
            cbADCGain.Items.Add(new GainSetting("-0.5db", 0x31));
            cbADCGain.Items.Add(new GainSetting("-1db", 0x32));
            cbADCGain.Items.Add(new GainSetting("-1.5db", 0x33));
            cbADCGain.Items.Add(new GainSetting("-2db", 0x34));
            cbADCGain.Items.Add(new GainSetting("-2.5db", 0x35));
            cbADCGain.Items.Add(new GainSetting("-3db", 0x36));
            cbADCGain.Items.Add(new GainSetting("-3.5db", 0x37));
            cbADCGain.Items.Add(new GainSetting("-4db", 0x38));
            cbADCGain.Items.Add(new GainSetting("-4.5db", 0x39));
            cbADCGain.Items.Add(new GainSetting("-5db", 0x3a));
            cbADCGain.Items.Add(new GainSetting("-5.5db", 0x3b));
            cbADCGain.Items.Add(new GainSetting("-6db", 0x3c));
            cbADCGain.Items.Add(new GainSetting("-6.5db", 0x3d));
            cbADCGain.Items.Add(new GainSetting("-7db", 0x3e));
            cbADCGain.Items.Add(new GainSetting("-7.5db", 0x3f));
            cbADCGain.Items.Add(new GainSetting("-8db", 0x40));
            cbADCGain.Items.Add(new GainSetting("-8.5db", 0x41));
            cbADCGain.Items.Add(new GainSetting("-9db", 0x42));
            cbADCGain.Items.Add(new GainSetting("-9.5db", 0x43));
            cbADCGain.Items.Add(new GainSetting("-10db", 0x44));
            cbADCGain.Items.Add(new GainSetting("-10.5db", 0x45));
            cbADCGain.Items.Add(new GainSetting("-11db", 0x46));
            cbADCGain.Items.Add(new GainSetting("-11.5db", 0x47));
            cbADCGain.Items.Add(new GainSetting("-12db", 0x48));
            cbADCGain.Items.Add(new GainSetting("-12.5db", 0x49));
            cbADCGain.Items.Add(new GainSetting("-13db", 0x4a));
            cbADCGain.Items.Add(new GainSetting("-13.5db", 0x4b));
            cbADCGain.Items.Add(new GainSetting("-14db", 0x4c));
            cbADCGain.Items.Add(new GainSetting("-14.5db", 0x4d));
            cbADCGain.Items.Add(new GainSetting("-15db", 0x4e));
            cbADCGain.Items.Add(new GainSetting("-15.5db", 0x4f));
            cbADCGain.Items.Add(new GainSetting("-16db", 0x50));
            cbADCGain.Items.Add(new GainSetting("-16.5db", 0x51));
            cbADCGain.Items.Add(new GainSetting("-17db", 0x52));
            cbADCGain.Items.Add(new GainSetting("-17.5db", 0x53));
            cbADCGain.Items.Add(new GainSetting("-18db", 0x54));
            cbADCGain.Items.Add(new GainSetting("-18.5db", 0x55));
            cbADCGain.Items.Add(new GainSetting("-19db", 0x56));
            cbADCGain.Items.Add(new GainSetting("-19.5db", 0x57));
            cbADCGain.Items.Add(new GainSetting("-20db", 0x58));
            cbADCGain.Items.Add(new GainSetting("-20.5db", 0x59));
            cbADCGain.Items.Add(new GainSetting("-21db", 0x5a));
            cbADCGain.Items.Add(new GainSetting("-21.5db", 0x5b));
            cbADCGain.Items.Add(new GainSetting("-22db", 0x5c));
            cbADCGain.Items.Add(new GainSetting("-22.5db", 0x5d));
            cbADCGain.Items.Add(new GainSetting("-23db", 0x5e));
            cbADCGain.Items.Add(new GainSetting("-23.5db", 0x5f));
            cbADCGain.Items.Add(new GainSetting("-24db", 0x60));
            cbADCGain.Items.Add(new GainSetting("-24.5db", 0x61));
            cbADCGain.Items.Add(new GainSetting("-25db", 0x62));
            cbADCGain.Items.Add(new GainSetting("-25.5db", 0x63));
            cbADCGain.Items.Add(new GainSetting("-26db", 0x64));
            cbADCGain.Items.Add(new GainSetting("-26.5db", 0x65));
            cbADCGain.Items.Add(new GainSetting("-27db", 0x66));
            cbADCGain.Items.Add(new GainSetting("-27.5db", 0x67));
            cbADCGain.Items.Add(new GainSetting("-28db", 0x68));
            cbADCGain.Items.Add(new GainSetting("-28.5db", 0x69));
            cbADCGain.Items.Add(new GainSetting("-29db", 0x6a));
            cbADCGain.Items.Add(new GainSetting("-29.5db", 0x6b));
            cbADCGain.Items.Add(new GainSetting("-30db", 0x6c));
            cbADCGain.Items.Add(new GainSetting("-30.5db", 0x6d));
            cbADCGain.Items.Add(new GainSetting("-31db", 0x6e));
            cbADCGain.Items.Add(new GainSetting("-31.5db", 0x6f));
            cbADCGain.Items.Add(new GainSetting("-32db", 0x70));
            cbADCGain.Items.Add(new GainSetting("-32.5db", 0x71));
            cbADCGain.Items.Add(new GainSetting("-33db", 0x72));
            cbADCGain.Items.Add(new GainSetting("-33.5db", 0x73));
            cbADCGain.Items.Add(new GainSetting("-34db", 0x74));
            cbADCGain.Items.Add(new GainSetting("-34.5db", 0x75));
            cbADCGain.Items.Add(new GainSetting("-35db", 0x76));
            cbADCGain.Items.Add(new GainSetting("-35.5db", 0x77));
            cbADCGain.Items.Add(new GainSetting("-36db", 0x78));
            cbADCGain.Items.Add(new GainSetting("-36.5db", 0x79));
            cbADCGain.Items.Add(new GainSetting("-37db", 0x7a));
            cbADCGain.Items.Add(new GainSetting("-37.5db", 0x7b));
            cbADCGain.Items.Add(new GainSetting("-38db", 0x7c));
            cbADCGain.Items.Add(new GainSetting("-38.5db", 0x7d));
            cbADCGain.Items.Add(new GainSetting("-39db", 0x7e));
            cbADCGain.Items.Add(new GainSetting("-39.5db", 0x7f));
            cbADCGain.Items.Add(new GainSetting("-40db", 0x80));
            cbADCGain.Items.Add(new GainSetting("-40.5db", 0x81));
            cbADCGain.Items.Add(new GainSetting("-41db", 0x82));
            cbADCGain.Items.Add(new GainSetting("-41.5db", 0x83));
            cbADCGain.Items.Add(new GainSetting("-42db", 0x84));
            cbADCGain.Items.Add(new GainSetting("-42.5db", 0x85));
            cbADCGain.Items.Add(new GainSetting("-43db", 0x86));
            cbADCGain.Items.Add(new GainSetting("-43.5db", 0x87));
            cbADCGain.Items.Add(new GainSetting("-44db", 0x88));
            cbADCGain.Items.Add(new GainSetting("-44.5db", 0x89));
            cbADCGain.Items.Add(new GainSetting("-45db", 0x8a));
            cbADCGain.Items.Add(new GainSetting("-45.5db", 0x8b));
            cbADCGain.Items.Add(new GainSetting("-46db", 0x8c));
            cbADCGain.Items.Add(new GainSetting("-46.5db", 0x8d));
            cbADCGain.Items.Add(new GainSetting("-47db", 0x8e));
            cbADCGain.Items.Add(new GainSetting("-47.5db", 0x8f));
            cbADCGain.Items.Add(new GainSetting("-48db", 0x90));
            cbADCGain.Items.Add(new GainSetting("-48.5db", 0x91));
            cbADCGain.Items.Add(new GainSetting("-49db", 0x92));
            cbADCGain.Items.Add(new GainSetting("-49.5db", 0x93));
            cbADCGain.Items.Add(new GainSetting("-50db", 0x94));
            cbADCGain.Items.Add(new GainSetting("-50.5db", 0x95));
            cbADCGain.Items.Add(new GainSetting("-51db", 0x96));
            cbADCGain.Items.Add(new GainSetting("-51.5db", 0x97));
            cbADCGain.Items.Add(new GainSetting("-52db", 0x98));
            cbADCGain.Items.Add(new GainSetting("-52.5db", 0x99));
            cbADCGain.Items.Add(new GainSetting("-53db", 0x9a));
            cbADCGain.Items.Add(new GainSetting("-53.5db", 0x9b));
            cbADCGain.Items.Add(new GainSetting("-54db", 0x9c));
            cbADCGain.Items.Add(new GainSetting("-54.5db", 0x9d));
            cbADCGain.Items.Add(new GainSetting("-55db", 0x9e));
            cbADCGain.Items.Add(new GainSetting("-55.5db", 0x9f));
            cbADCGain.Items.Add(new GainSetting("-56db", 0xa0));
            cbADCGain.Items.Add(new GainSetting("-56.5db", 0xa1));
            cbADCGain.Items.Add(new GainSetting("-57db", 0xa2));
            cbADCGain.Items.Add(new GainSetting("-57.5db", 0xa3));
            cbADCGain.Items.Add(new GainSetting("-58db", 0xa4));
            cbADCGain.Items.Add(new GainSetting("-58.5db", 0xa5));
            cbADCGain.Items.Add(new GainSetting("-59db", 0xa6));
            cbADCGain.Items.Add(new GainSetting("-59.5db", 0xa7));
            cbADCGain.Items.Add(new GainSetting("-60db", 0xa8));
            cbADCGain.Items.Add(new GainSetting("-60.5db", 0xa9));
            cbADCGain.Items.Add(new GainSetting("-61db", 0xaa));
            cbADCGain.Items.Add(new GainSetting("-61.5db", 0xab));
            cbADCGain.Items.Add(new GainSetting("-62db", 0xac));
            cbADCGain.Items.Add(new GainSetting("-62.5db", 0xad));
            cbADCGain.Items.Add(new GainSetting("-63db", 0xae));
            cbADCGain.Items.Add(new GainSetting("-63.5db", 0xaf));
            cbADCGain.Items.Add(new GainSetting("-64db", 0xb0));
            cbADCGain.Items.Add(new GainSetting("-64.5db", 0xb1));
            cbADCGain.Items.Add(new GainSetting("-65db", 0xb2));
            cbADCGain.Items.Add(new GainSetting("-65.5db", 0xb3));
            cbADCGain.Items.Add(new GainSetting("-66db", 0xb4));
            cbADCGain.Items.Add(new GainSetting("-66.5db", 0xb5));
            cbADCGain.Items.Add(new GainSetting("-67db", 0xb6));
            cbADCGain.Items.Add(new GainSetting("-67.5db", 0xb7));
            cbADCGain.Items.Add(new GainSetting("-68db", 0xb8));
            cbADCGain.Items.Add(new GainSetting("-68.5db", 0xb9));
            cbADCGain.Items.Add(new GainSetting("-69db", 0xba));
            cbADCGain.Items.Add(new GainSetting("-69.5db", 0xbb));
            cbADCGain.Items.Add(new GainSetting("-70db", 0xbc));
            cbADCGain.Items.Add(new GainSetting("-70.5db", 0xbd));
            cbADCGain.Items.Add(new GainSetting("-71db", 0xbe));
            cbADCGain.Items.Add(new GainSetting("-71.5db", 0xbf));
            cbADCGain.Items.Add(new GainSetting("-72db", 0xc0));
            cbADCGain.Items.Add(new GainSetting("-72.5db", 0xc1));
            cbADCGain.Items.Add(new GainSetting("-73db", 0xc2));
            cbADCGain.Items.Add(new GainSetting("-73.5db", 0xc3));
            cbADCGain.Items.Add(new GainSetting("-74db", 0xc4));
            cbADCGain.Items.Add(new GainSetting("-74.5db", 0xc5));
            cbADCGain.Items.Add(new GainSetting("-75db", 0xc6));
            cbADCGain.Items.Add(new GainSetting("-75.5db", 0xc7));
            cbADCGain.Items.Add(new GainSetting("-76db", 0xc8));
            cbADCGain.Items.Add(new GainSetting("-76.5db", 0xc9));
            cbADCGain.Items.Add(new GainSetting("-77db", 0xca));
            cbADCGain.Items.Add(new GainSetting("-77.5db", 0xcb));
            cbADCGain.Items.Add(new GainSetting("-78db", 0xcc));
            cbADCGain.Items.Add(new GainSetting("-78.5db", 0xcd));
            cbADCGain.Items.Add(new GainSetting("-79db", 0xce));
            cbADCGain.Items.Add(new GainSetting("-79.5db", 0xcf));
            cbADCGain.Items.Add(new GainSetting("-80db", 0xd0));
            cbADCGain.Items.Add(new GainSetting("-80.5db", 0xd1));
            cbADCGain.Items.Add(new GainSetting("-81db", 0xd2));
            cbADCGain.Items.Add(new GainSetting("-81.5db", 0xd3));
            cbADCGain.Items.Add(new GainSetting("-82db", 0xd4));
            cbADCGain.Items.Add(new GainSetting("-82.5db", 0xd5));
            cbADCGain.Items.Add(new GainSetting("-83db", 0xd6));
            cbADCGain.Items.Add(new GainSetting("-83.5db", 0xd7));
            cbADCGain.Items.Add(new GainSetting("-84db", 0xd8));
            cbADCGain.Items.Add(new GainSetting("-84.5db", 0xd9));
            cbADCGain.Items.Add(new GainSetting("-85db", 0xda));
            cbADCGain.Items.Add(new GainSetting("-85.5db", 0xdb));
            cbADCGain.Items.Add(new GainSetting("-86db", 0xdc));
            cbADCGain.Items.Add(new GainSetting("-86.5db", 0xdd));
            cbADCGain.Items.Add(new GainSetting("-87db", 0xde));
            cbADCGain.Items.Add(new GainSetting("-87.5db", 0xdf));
            cbADCGain.Items.Add(new GainSetting("-88db", 0xe0));
            cbADCGain.Items.Add(new GainSetting("-88.5db", 0xe1));
            cbADCGain.Items.Add(new GainSetting("-89db", 0xe2));
            cbADCGain.Items.Add(new GainSetting("-89.5db", 0xe3));
            cbADCGain.Items.Add(new GainSetting("-90db", 0xe4));
            cbADCGain.Items.Add(new GainSetting("-90.5db", 0xe5));
            cbADCGain.Items.Add(new GainSetting("-91db", 0xe6));
            cbADCGain.Items.Add(new GainSetting("-91.5db", 0xe7));
            cbADCGain.Items.Add(new GainSetting("-92db", 0xe8));
            cbADCGain.Items.Add(new GainSetting("-92.5db", 0xe9));
            cbADCGain.Items.Add(new GainSetting("-93db", 0xea));
            cbADCGain.Items.Add(new GainSetting("-93.5db", 0xeb));
            cbADCGain.Items.Add(new GainSetting("-94db", 0xec));
            cbADCGain.Items.Add(new GainSetting("-94.5db", 0xed));
            cbADCGain.Items.Add(new GainSetting("-95db", 0xee));
            cbADCGain.Items.Add(new GainSetting("-95.5db", 0xef));
            cbADCGain.Items.Add(new GainSetting("-96db", 0xf0));
            cbADCGain.Items.Add(new GainSetting("-96.5db", 0xf1));
            cbADCGain.Items.Add(new GainSetting("-97db", 0xf2));
            cbADCGain.Items.Add(new GainSetting("-97.5db", 0xf3));
            cbADCGain.Items.Add(new GainSetting("-98db", 0xf4));
            cbADCGain.Items.Add(new GainSetting("-98.5db", 0xf5));
            cbADCGain.Items.Add(new GainSetting("-99db", 0xf6));
            cbADCGain.Items.Add(new GainSetting("-99.5db", 0xf7));
            cbADCGain.Items.Add(new GainSetting("-100db", 0xf8));
            cbADCGain.Items.Add(new GainSetting("-100.5db", 0xf9));
            cbADCGain.Items.Add(new GainSetting("-101db", 0xfa));
            cbADCGain.Items.Add(new GainSetting("-101.5db", 0xfb));
            cbADCGain.Items.Add(new GainSetting("-102db", 0xfc));
            cbADCGain.Items.Add(new GainSetting("-102.5db", 0xfd));
            cbADCGain.Items.Add(new GainSetting("-103db", 0xfe));
            // 0xff breaks the half-decibel pattern. It is the only entry without a dB label.
            cbADCGain.Items.Add(new GainSetting("mute", 0xff));

            // The placeholder shows until ReadGainSettings finds a real value. It matches none of
            // the item labels, so it does not select an entry.
            cbADCGain.Text = "Unavailable";
            // The handler is reattached only after the list is complete. From here on, a user
            // selection sends a command.
            cbADCGain.SelectedIndexChanged += this.cbGainSetting_IndexChanged;

            // The line-in and bypass lists use bytes with the same value in both nibbles (0x22,
            // 0x44, …). ChangeGainCombo compares whole bytes, so a read-back value must have this
            // exact form to be shown.
            cbLineInGain.SelectedIndexChanged -= this.cbGainSetting_IndexChanged;
            // Line-in steps are 3 dB apart above 9db, and 0db is code 0x00.
            cbLineInGain.Items.Add(new GainSetting("0db", 0x00));
            cbLineInGain.Items.Add(new GainSetting("9db", 0x22));
            cbLineInGain.Items.Add(new GainSetting("12db", 0x44));
            cbLineInGain.Items.Add(new GainSetting("15db", 0x66));
            cbLineInGain.Items.Add(new GainSetting("18db", 0x88));
            cbLineInGain.Items.Add(new GainSetting("21db", 0xAA));
            cbLineInGain.Items.Add(new GainSetting("24db", 0xcc));
            cbLineInGain.Items.Add(new GainSetting("27db", 0xEE));

            cbLineInGain.Text = "Unavailable";
            cbLineInGain.SelectedIndexChanged += this.cbGainSetting_IndexChanged;

            // Mic values occupy only the low nibble and use even codes 0x0 to 0xE. That lets them
            // be ORed with the voice byte in the handler and masked out again in ReadGainSettings.
            cbMicGain.SelectedIndexChanged -= this.cbGainSetting_IndexChanged;
            // The labels match the line-in and voice lists (0db, 9db, 12db … 27db). Only the
            // byte's position differs.
            cbMicGain.Items.Add(new GainSetting("0db"   , 0x0));
            cbMicGain.Items.Add(new GainSetting("9db"   , 0x2));
            cbMicGain.Items.Add(new GainSetting("12db"  , 0x4));
            cbMicGain.Items.Add(new GainSetting("15db"  , 0x6));
            cbMicGain.Items.Add(new GainSetting("18db"  , 0x8));
            cbMicGain.Items.Add(new GainSetting("21db"  , 0xA));
            cbMicGain.Items.Add(new GainSetting("24db"  , 0xC));
            cbMicGain.Items.Add(new GainSetting("27db"  , 0xE));

            cbMicGain.Text = "Unavailable";
            cbMicGain.SelectedIndexChanged += this.cbGainSetting_IndexChanged;



            // Voice values occupy only the high nibble (0x00 to 0xE0), the other half of the byte
            // shared with the mic list.
            cbVoiceGain.SelectedIndexChanged -= this.cbGainSetting_IndexChanged;
            cbVoiceGain.Items.Add(new GainSetting("0db", 0x00));
            cbVoiceGain.Items.Add(new GainSetting("9db", 0x20));
            cbVoiceGain.Items.Add(new GainSetting("12db", 0x40));
            cbVoiceGain.Items.Add(new GainSetting("15db", 0x60));
            cbVoiceGain.Items.Add(new GainSetting("18db", 0x80));
            cbVoiceGain.Items.Add(new GainSetting("21db", 0xA0));
            cbVoiceGain.Items.Add(new GainSetting("24db", 0xC0));
            cbVoiceGain.Items.Add(new GainSetting("27db", 0xE0));

            cbVoiceGain.Text = "Unavailable";
            cbVoiceGain.SelectedIndexChanged += this.cbGainSetting_IndexChanged;



            // The voice prompt list reuses the voice codes. It is sent with its own command,
            // though, so it is not merged with any other combo.
            cbVoicePrompt.SelectedIndexChanged -= this.cbGainSetting_IndexChanged;
            cbVoicePrompt.Items.Add(new GainSetting("0db", 0x00));
            cbVoicePrompt.Items.Add(new GainSetting("9db", 0x20));
            cbVoicePrompt.Items.Add(new GainSetting("12db", 0x40));
            cbVoicePrompt.Items.Add(new GainSetting("15db", 0x60));
            cbVoicePrompt.Items.Add(new GainSetting("18db", 0x80));
            cbVoicePrompt.Items.Add(new GainSetting("21db", 0xA0));
            cbVoicePrompt.Items.Add(new GainSetting("24db", 0xC0));
            cbVoicePrompt.Items.Add(new GainSetting("27db", 0xE0));

            cbVoicePrompt.Text = "Unavailable";
            cbVoicePrompt.SelectedIndexChanged += this.cbGainSetting_IndexChanged;

            // Bypass uses the same codes as line-in, but the labels count down in 3 dB steps from
            // 0db to -21db.
            cbBypassGain.SelectedIndexChanged -= this.cbGainSetting_IndexChanged;
            cbBypassGain.Items.Add(new GainSetting("0db", 0x0));
            cbBypassGain.Items.Add(new GainSetting("-3db", 0x22));
            cbBypassGain.Items.Add(new GainSetting("-6db", 0x44));
            cbBypassGain.Items.Add(new GainSetting("-9db", 0x66));
            cbBypassGain.Items.Add(new GainSetting("-12db", 0x88));
            cbBypassGain.Items.Add(new GainSetting("-15db", 0xAA));
            cbBypassGain.Items.Add(new GainSetting("-18db", 0xCC));
            cbBypassGain.Items.Add(new GainSetting("-21db", 0xEE));

            cbBypassGain.Text = "Unavailable";
            cbBypassGain.SelectedIndexChanged += this.cbGainSetting_IndexChanged;
        }
        /// <summary>
        /// All six combos share this handler, which tells them apart by control name. It reads the
        /// selected GainSetting's byte and picks the command from the combo's Name. For mic and
        /// voice it merges in the other combo's nibble, then sends the result through
        /// px51PresetSupport.SendOutGain.
        /// </summary>
        private void cbGainSetting_IndexChanged(object sender, EventArgs e)
        {
            // The sender is assumed to be one of the six combos that InitGainComboBoxes wired up.
            // It is cast directly, not checked.
            ComboBox cb = (ComboBox)sender;
            GainSetting selectedGain = (GainSetting)cb.SelectedItem;

            byte gain = selectedGain.Gain;

            // The command starts at the enum's zero value. It stays there only if the name matches
            // none of the cases below.
            HIDPacket.PX32_HEADSET_COMMANDS cmd = 0;
            // The case strings must match the controls' Name property exactly. If a combo is
            // renamed, it falls through to the default branch.
            switch (cb.Name.ToString())
            {
                case "cbADCGain":
                    cmd = HIDPacket.PX32_HEADSET_COMMANDS.CHANGE_ADC_GAIN;
                    break;
                case "cbBypassGain":
                    cmd = HIDPacket.PX32_HEADSET_COMMANDS.CHANGE_BYPASS_GAIN;
                    break;
                case "cbLineInGain":
                    cmd = HIDPacket.PX32_HEADSET_COMMANDS.CHANGE_LINEIN_GAIN;
                    break;
                case "cbVoiceGain":
                    // Mic and voice travel together in one CHANGE_MIC_GAIN byte. Changing voice
                    // resends the current mic nibble too. For example, voice 18db (0x80) ORed with
                    // mic 12db (0x4) gives 0x84.
                    GainSetting otherGain = (GainSetting)cbMicGain.SelectedItem;
                    // With no mic selection yet, 0 is ORed in. That is the same as the mic 0db
                    // code.
                    gain = (byte)(gain | (otherGain != null ? otherGain.Gain : 0));
                    cmd = HIDPacket.PX32_HEADSET_COMMANDS.CHANGE_MIC_GAIN;
                    break;
                case "cbMicGain":
                    // This mirrors the voice case. Changing mic ORs in the voice combo's high
                    // nibble, so the shared byte keeps the voice setting.
                    GainSetting voiceGain = (GainSetting)cbVoiceGain.SelectedItem;
                    gain = (byte)(gain | (voiceGain != null ? voiceGain.Gain : 0));
                    cmd = HIDPacket.PX32_HEADSET_COMMANDS.CHANGE_MIC_GAIN;
                    break;
                // The voice prompt byte goes out unchanged under its own command. It is never
                // combined.
                case "cbVoicePrompt":
                    cmd = HIDPacket.PX32_HEADSET_COMMANDS.CHANGE_VOICE_PROMPT_GAIN;
                    break;
                default:
                    break;
            }
            try
            {
                // A false return is turned into an exception so it shares the single error path
                // below with any exception thrown by the send itself.
                if (!px51PresetSupport.SendOutGain(gain, cmd))
                {
                    throw new Exception("Failure to send gain message to Headset");
                }
            }
            catch (Exception ee)
            {
                // Every failure ends here as a message box. The combo keeps the user's selection
                // even though the headset may not have applied it.
                MessageBoxEx.Show(ee.Message);
            }
        }
        /// <summary>
        /// Setting SuppressKeyPress also marks the key as handled. Keyboard input on a combo using
        /// this handler is discarded, so the value can be chosen only from the drop-down list.
        /// </summary>
        private void cbGain_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Re-reads all gains from the headset on demand, through the same path used when the
        /// values are first shown.
        /// </summary>
        private void btnRefreshGain_Click(object sender, EventArgs e)
        {
            ReadGainSettings();
        }

        /// <summary>
        /// Selects the entry in cb whose byte equals gain. It works by assigning that entry's label
        /// to Text, which makes the ComboBox select the item with matching text.
        /// </summary>
        private void ChangeGainCombo(ComboBox cb, byte gain)
        {
            // The method can be called from a non-UI thread. It then re-posts itself to the form's
            // thread and returns at once, so the combo updates later and not before this call
            // returns.
            if (this.InvokeRequired)
            {
                MethodInvoker d = () =>
                {
                    ChangeGainCombo(cb, gain);
                };
                this.BeginInvoke(d);
                return;
            }

            // Detaching is required because selecting the item raises SelectedIndexChanged.
            // Without it, showing a value read from the headset would send that value straight
            // back.
            cb.SelectedIndexChanged -= this.cbGainSetting_IndexChanged;
            // A linear scan stops at the first match. If no entry has this byte, the combo's text
            // and selection stay as they were. For example, a mic nibble of 0x3 matches none of
            // the even mic codes.
            for (int i = 0; i < cb.Items.Count; i++)
            {
                GainSetting temp = (GainSetting)cb.Items[i];
                if (temp.Gain == gain)
                {
                    // The label is used in place of SelectedIndex. Because labels are unique
                    // within each list, this selects exactly the matched entry.
                    cb.Text = temp.ToString();
                    break;
                }
            }
            // The handler is reattached whether or not a match was found.
            cb.SelectedIndexChanged += this.cbGainSetting_IndexChanged;
        }
        /// <summary>
        /// Puts the placeholder text back on all six combos after a failed read. It marshals to the
        /// UI thread the same way the other update methods do.
        /// </summary>
        private void GainUnavailable()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker d = () =>
                {
                    GainUnavailable();
                };
                this.BeginInvoke(d);
                return;
            }

            // Unlike ChangeGainCombo, the handler stays attached here. The placeholder matches no
            // item label.
            cbVoicePrompt.Text = "Unavailable";
            cbVoiceGain.Text = "Unavailable";
            cbMicGain.Text = "Unavailable";
            cbLineInGain.Text = "Unavailable";
            cbBypassGain.Text = "Unavailable";
            cbADCGain.Text = "Unavailable";
        }
        /// <summary>
        /// Reads every gain register from the headset and shows it. Once the call is posted to the
        /// UI thread, the read runs there, so the form waits for the device call to finish.
        /// </summary>
        private void ReadGainSettings()
        {
            // When called from a worker thread, the whole read, not just the display update, is
            // moved to the UI thread.
            if (this.InvokeRequired)
            {
                MethodInvoker d = () =>
                {
                    ReadGainSettings();
                };
                this.BeginInvoke(d);
                return;
            }

            // The locals start at 0 and are passed by ref, so ReadGain fills them in place. Their
            // values are used only when ReadGain reports success.
            byte mic = 0, lineIn = 0, bypass = 0, adc = 0, voicePrompt = 0;
            // One call returns five bytes. The mic byte carries both the mic and voice settings.
            bool b = px51PresetSupport.ReadGain(ref mic, ref lineIn, ref bypass, ref adc, ref voicePrompt);
            if (b)
            {
                // The low nibble is the mic code. For example, a read-back of 0x84 gives 0x04,
                // shown as mic 12db.
                ChangeGainCombo(cbMicGain, (byte)(mic & 0x0f));
                // The high nibble is kept in place, without shifting, because the voice list
                // stores its codes as 0x00 to 0xE0. A read-back of 0x84 gives 0x80, shown as voice
                // 18db.
                ChangeGainCombo(cbVoiceGain, (byte)(mic & 0xf0));
                ChangeGainCombo(cbLineInGain, lineIn);
                ChangeGainCombo(cbBypassGain, bypass);
                ChangeGainCombo(cbADCGain, adc);
                // Each of these calls runs on the UI thread because this method is already there,
                // so each one updates its combo at once.
                ChangeGainCombo(cbVoicePrompt, voicePrompt); 
            }
            else
            {
                // A failed read sets every combo to the placeholder. Earlier values are not kept.
                GainUnavailable();
            }
        }
    }
}
