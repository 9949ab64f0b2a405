/*
 * Highlights whichever panel or label the mouse pointer enters. One shared MouseEnter handler
 * takes events from Panels and Labels and first clears the highlight color from most of the panels
 * named p1 to p52. It then colors the panel matching the sender's Name and enlarges the matching
 * PictureBox. The sender's name selects both the panel to color and the PictureBox held in
 * operacija, which the last steps resize and shift. The checkDictionaryElement flag decides
 * whether five panels keep their color, and whether pokaziInnerPanel is reset and
 * Hide_inner_panels is called, so those panels can stay lit across hovers. Every step runs inside
 * a try whose catch does nothing, so a sender of another type, or a name no branch matches, ends
 * the handler quietly.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using QRCoder;
using System.Resources;
using System.Security.Cryptography;
using System.Net.Mail;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.Win32;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Timers;
using System.Web.Services;
using System.Net.Http;
using System.Windows;
using Color = System.Drawing.Color;
using HorizontalAlignment = iTextSharp.text.Element;
using System.IO.Compression;
using Image = System.Drawing.Image;
using Paragraph = iTextSharp.text.Paragraph;
using Rectangle = iTextSharp.text.Rectangle;

namespace Service_Manager
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Shared MouseEnter handler whose result is entirely side effects on panel colors and
        /// PictureBox sizes and positions. The sender must be a Panel or a Label, and e is never
        /// read.
        /// </summary>
        private void All_meni_items_MouseEnter(object sender, EventArgs e)
        {
            // The empty catch absorbs any exception from the whole body, such as an
            // InvalidCastException for an unexpected sender type or a NullReferenceException when
            // no branch sets operacija. Whatever steps ran before the throw stay applied.
            try
            {
 
                // Clears every panel except p12, p13, p14, p23 and p24. Those five are reset only
                // further down, when checkDictionaryElement stays false, so they can stay colored
                // while the pointer moves between certain entries.
                p51.BackColor = p52.BackColor = Color.Transparent;
                // Adding any of the five retained panels to this chain would clear it on every
                // hover, even for entries that set checkDictionaryElement, so its color would no
                // longer carry over from one hover to the next.
                p1.BackColor = p2.BackColor = p3.BackColor = p4.BackColor = p5.BackColor = p6.BackColor = p7.BackColor = p8.BackColor = p9.BackColor = p10.BackColor = p11.BackColor = p15.BackColor = p16.BackColor = p17.BackColor = p18.BackColor = p19.BackColor = p20.BackColor = p21.BackColor = p22.BackColor = p25.BackColor = p26.BackColor = p27.BackColor = p28.BackColor = p29.BackColor = p30.BackColor = p31.BackColor = p32.BackColor = p33.BackColor = p34.BackColor = p35.BackColor = p36.BackColor = p37.BackColor = p38.BackColor = p39.BackColor = p40.BackColor = p41.BackColor = p42.BackColor = p43.BackColor = p44.BackColor = p45.BackColor = p46.BackColor = p47.BackColor = p48.BackColor = p49.BackColor = p50.BackColor = Color.Transparent;

                // Receives the PictureBox paired with the hovered entry: pbN goes with pN and lN.
                // It stays null when no branch matches, and the resize steps then throw into the
                // empty catch after the 40 by 40 reset has already been applied.
                PictureBox operacija = null;

                // Set to true for entries 12 to 20 and 23 to 33, whether entered through the panel
                // or its label. Entries 1 to 11, 21, 22 and 34 to 52 leave it false, which clears
                // the five retained panels and resets pokaziInnerPanel below.
                Boolean checkDictionaryElement = false;
                // Panels are matched first. Every other sender falls to the else branch and is
                // cast to Label with no further type test.
                if (sender is Panel)
                {
                    // Names are compared as exact, case-sensitive strings. A control renamed in
                    // the designer matches no branch and ends up in the empty catch.
                    Panel ptemp = (Panel)sender;

                    if (ptemp.Name == "p1")
                    {
                        // Every branch uses this same opaque highlight color; the three-argument
                        // FromArgb overload sets alpha to 255.
                        p1.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb1;
                    }
                    else if (ptemp.Name == "p2")
                    {
                        p2.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb2;
                    }
                    else if (ptemp.Name == "p3")
                    {
                        p3.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb3;
                    }
                    else if (ptemp.Name == "p4")
                    {
                        p4.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb4;
                    }
                    else if (ptemp.Name == "p5")
                    {
                        p5.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb5;
                    }
                    else if (ptemp.Name == "p6")
                    {
                        p6.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb6;
                    }
                    else if (ptemp.Name == "p7")
                    {
                        p7.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb7;
                    }
                    else if (ptemp.Name == "p8")
                    {
                        p8.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb8;
                    }
                    else if (ptemp.Name == "p9")
                    {
                        p9.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb9;
                    }
                    else if (ptemp.Name == "p10")
                    {
                        p10.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb10;
                    }

                    else if (ptemp.Name == "p11")
                    {
                        p11.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb11;
                    }

                    else if (ptemp.Name == "p12"
                         || ptemp.Name == "pb_r12")
                    {
                        // Besides p12 itself, a Panel named pb_r12 lands here too, so entering
                        // either control lights p12.
                        p12.BackColor = Color.FromArgb(2, 21, 38);
                        // The flag is set in the same branch that colors p12, so the
                        // retained-group reset below cannot undo this highlight.
                        checkDictionaryElement = true;
                        operacija = pb12;
                    }

                    else if (ptemp.Name == "p13"
                             || ptemp.Name == "pb_r13")
                    {
                        // Same pattern for p13, and for p14 below: a second panel named pb_r13 or
                        // pb_r14 maps to the same highlight and PictureBox.
                        p13.BackColor = Color.FromArgb(2, 21, 38);
                        checkDictionaryElement = true;
                        operacija = pb13;
                    }

                    else if (ptemp.Name == "p14"
                             || ptemp.Name == "pb_r14")
                    {
                        p14.BackColor = Color.FromArgb(2, 21, 38);
                        checkDictionaryElement = true;
                        operacija = pb14;
                    }

                    else if (ptemp.Name == "p15")
                    {
                        p15.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb15;
                        // Entering the panel p15 lights p12 as well as p15. Because p12 is skipped
                        // by the reset at the top and the flag is set, p12 then stays colored
                        // until an entry that leaves the flag false is entered.
                        p12.BackColor = Color.FromArgb(2, 21, 38);
                        checkDictionaryElement = true;
                    }

                    else if (ptemp.Name == "p16")
                    {
                        p16.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb16;
                        // The panel p16 also lights p12, with the same lasting effect as p15.
                        p12.BackColor = Color.FromArgb(2, 21, 38);
                        checkDictionaryElement = true;
                    }
                    else if (ptemp.Name == "p17")
                    {
                        // Entries 17 to 20 set the flag without touching p12, so whichever
                        // retained panel was lit before keeps its color. For example, entering p12
                        // and then p17 leaves both p12 and p17 highlighted, because the top of the
                        // handler never clears p12.
                        p17.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb17;
                        checkDictionaryElement = true;
                    }

                    else if (ptemp.Name == "p18")
                    {
                        p18.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb18;
                        checkDictionaryElement = true;
                    }

                    else if (ptemp.Name == "p19")
                    {
                        p19.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb19;
                        checkDictionaryElement = true;
                    }
                    else if (ptemp.Name == "p20")
                    {
                        p20.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb20;
                        checkDictionaryElement = true;
                    }
                    else if (ptemp.Name == "p21")
                    {
                        // Entries 21 and 22 leave the flag false, so entering them clears p12,
                        // p13, p14, p23 and p24 and resets pokaziInnerPanel.
                        p21.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb21;
                    }
                    else if (ptemp.Name == "p22")
                    {
                        p22.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb22;
                    }

                    else if (ptemp.Name == "p23" || ptemp.Name == "pb_r23")
                    {
                        // p23 and p24 follow the 12 to 14 pattern: a panel named pb_r23 or pb_r24
                        // maps to the same highlight, and both belong to the retained group.
                        p23.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb23;
                        checkDictionaryElement = true;
                    }

                    else if (ptemp.Name == "p24" || ptemp.Name == "pb_r24")
                    {
                        p24.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb24;
                        checkDictionaryElement = true;
                    }

                    else if (ptemp.Name == "p25")
                    {
                        // Entries 25 to 33 set the flag but, like 17 to 20, light only their own
                        // panel.
                        p25.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb25;
                        checkDictionaryElement = true;
                    }
                    else if (ptemp.Name == "p26")
                    {
                        p26.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb26;
                        checkDictionaryElement = true;
                    }
                    else if (ptemp.Name == "p27")
                    {
                        p27.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb27;
                        checkDictionaryElement = true;
                    }
                    else if (ptemp.Name == "p28")
                    {
                        p28.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb28;
                        checkDictionaryElement = true;
                    }
                    else if (ptemp.Name == "p29")
                    {
                        p29.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb29;
                        checkDictionaryElement = true;
                    }
                    else if (ptemp.Name == "p30")
                    {
                        p30.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb30;
                        checkDictionaryElement = true;
                    }
                    else if (ptemp.Name == "p31")
                    {
                        p31.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb31;
                        checkDictionaryElement = true;
                    }
                    else if (ptemp.Name == "p32")
                    {
                        p32.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb32;
                        checkDictionaryElement = true;
                    }

                    else if (ptemp.Name == "p33")
                    {
                        p33.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb33;
                        checkDictionaryElement = true;
                    }

                    else if (ptemp.Name == "p34")
                    {
                        // From 34 onward no branch sets the flag, so each of these hovers ends
                        // with the retained group cleared and Hide_inner_panels called.
                        p34.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb34;
                    }

                    else if (ptemp.Name == "p35")
                    {
                        p35.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb35;
                    }

                    else if (ptemp.Name == "p36")
                    {
                        p36.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb36;
                    }

                    else if (ptemp.Name == "p37")
                    {
                        p37.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb37;
                    }

                    else if (ptemp.Name == "p38")
                    {
                        p38.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb38;
                    }

                    else if (ptemp.Name == "p39")
                    {
                        p39.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb39;
                    }

                    else if (ptemp.Name == "p40")
                    {
                        p40.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb40;
                    }

                    else if (ptemp.Name == "p41")
                    {
                        p41.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb41;
                    }

                    else if (ptemp.Name == "p42")
                    {
                        p42.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb42;
                    }

                    else if (ptemp.Name == "p43")
                    {
                        p43.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb43;
                    }

                    else if (ptemp.Name == "p44")
                    {
                        p44.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb44;
                    }

                    else if (ptemp.Name == "p45")
                    {
                        p45.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb45;
                    }

                    else if (ptemp.Name == "p46")
                    {
                        p46.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb46;
                    }

                    else if (ptemp.Name == "p47")
                    {
                        p47.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb47;
                    }

                    else if (ptemp.Name == "p48")
                    {
                        p48.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb48;
                    }

                    else if (ptemp.Name == "p49")
                    {
                        p49.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb49;
                    }

                    else if (ptemp.Name == "p50")
                    {
                        p50.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb50;
                    }
                    else if (ptemp.Name == "p51")
                    {
                        // p51 and p52 are cleared by the separate assignment at the top of the
                        // handler rather than by the long chain, with the same effect.
                        p51.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb51;
                    }
                    else if (ptemp.Name == "p52")
                    {
                        p52.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb52;
                    }
                }
                else
                {
                    // A direct cast, not an 'as' test: a sender that is neither Panel nor Label
                    // throws InvalidCastException here, and every later step is skipped, including
                    // the size reset.
                    Label ltemp = (Label)sender;
                    // Labels l1 to l52 map to the same panel and PictureBox as p1 to p52. Only
                    // panels have the extra pb_r names.
                    if (ltemp.Name == "l1")
                    {
                        p1.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb1;
                    }
                    else if (ltemp.Name == "l2")
                    {
                        p2.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb2;
                    }
                    else if (ltemp.Name == "l3")
                    {
                        p3.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb3;
                    }
                    else if (ltemp.Name == "l4")
                    {
                        p4.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb4;
                    }
                    else if (ltemp.Name == "l5")
                    {
                        p5.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb5;
                    }
                    else if (ltemp.Name == "l6")
                    {
                        p6.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb6;
                    }
                    else if (ltemp.Name == "l7")
                    {
                        p7.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb7;
                    }
                    else if (ltemp.Name == "l8")
                    {
                        p8.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb8;
                    }
                    else if (ltemp.Name == "l9")
                    {
                        p9.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb9;
                    }
                    else if (ltemp.Name == "l10")
                    {
                        p10.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb10;
                    }

                    else if (ltemp.Name == "l11")
                    {
                        p11.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb11;
                    }

                    else if (ltemp.Name == "l12")
                    {
                        // Label l12 sets the same state as panel p12: highlight, flag and
                        // PictureBox.
                        p12.BackColor = Color.FromArgb(2, 21, 38);
                        checkDictionaryElement = true;
                        operacija = pb12;
                    }

                    else if (ltemp.Name == "l13")
                    {
                        p13.BackColor = Color.FromArgb(2, 21, 38);
                        checkDictionaryElement = true;
                        operacija = pb13;
                    }

                    else if (ltemp.Name == "l14")
                    {
                        p14.BackColor = Color.FromArgb(2, 21, 38);
                        checkDictionaryElement = true;
                        operacija = pb14;
                    }

                    else if (ltemp.Name == "l15")
                    {
                        // Entering the label l15 colors only p15 and leaves p12 as it was, unlike
                        // entering the panel p15.
                        p15.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb15;
                        checkDictionaryElement = true;
                    }

                    else if (ltemp.Name == "l16")
                    {
                        // The label l16 likewise colors only p16.
                        p16.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb16;
                        checkDictionaryElement = true;
                    }
                    else if (ltemp.Name == "l17")
                    {
                        p17.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb17;
                        checkDictionaryElement = true;
                    }

                    else if (ltemp.Name == "l18")
                    {
                        p18.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb18;
                        checkDictionaryElement = true;

                    }

                    else if (ltemp.Name == "l19")
                    {
                        p19.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb19;
                        checkDictionaryElement = true;
                    }
                    else if (ltemp.Name == "l20")
                    {
                        p20.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb20;
                        checkDictionaryElement = true;
                    }
                    else if (ltemp.Name == "l21")
                    {
                        p21.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb21;
                    }
                    else if (ltemp.Name == "l22")
                    {
                        p22.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb22;
                    }

                    else if (ltemp.Name == "l23")
                    {
                        p23.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb23;
                        checkDictionaryElement = true;
                    }

                    else if (ltemp.Name == "l24")
                    {
                        p24.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb24;
                        checkDictionaryElement = true;
                    }

                    else if (ltemp.Name == "l25")
                    {
                        p25.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb25;
                        checkDictionaryElement = true;
                    }
                    else if (ltemp.Name == "l26")
                    {
                        p26.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb26;
                        checkDictionaryElement = true;
                    }
                    else if (ltemp.Name == "l27")
                    {
                        p27.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb27;
                        checkDictionaryElement = true;
                    }
                    else if (ltemp.Name == "l28")
                    {
                        p28.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb28;
                        checkDictionaryElement = true;
                    }
                    else if (ltemp.Name == "l29")
                    {
                        p29.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb29;
                        checkDictionaryElement = true;
                    }
                    else if (ltemp.Name == "l30")
                    {
                        p30.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb30;
                        checkDictionaryElement = true;
                    }
                    else if (ltemp.Name == "l31")
                    {
                        p31.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb31;
                        checkDictionaryElement = true;
                    }
                    else if (ltemp.Name == "l32")
                    {
                        p32.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb32;
                        checkDictionaryElement = true;
                    }

                    else if (ltemp.Name == "l33")
                    {
                        p33.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb33;
                        checkDictionaryElement = true;
                    }

                    else if (ltemp.Name == "l34")
                    {
                        // Labels from l34 on, like their panels, leave the flag false.
                        p34.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb34;
                    }

                    else if (ltemp.Name == "l35")
                    {
                        p35.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb35;
                    }

                    else if (ltemp.Name == "l36")
                    {
                        p36.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb36;
                    }

                    else if (ltemp.Name == "l37")
                    {
                        p37.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb37;
                    }

                    else if (ltemp.Name == "l38")
                    {
                        p38.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb38;
                    }

                    else if (ltemp.Name == "l39")
                    {
                        p39.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb39;
                    }

                    else if (ltemp.Name == "l40")
                    {
                        p40.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb40;
                    }

                    else if (ltemp.Name == "l41")
                    {
                        p41.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb41;
                    }

                    else if (ltemp.Name == "l42")
                    {
                        p42.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb42;
                    }

                    else if (ltemp.Name == "l43")
                    {
                        p43.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb43;
                    }

                    else if (ltemp.Name == "l44")
                    {
                        p44.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb44;
                    }

                    else if (ltemp.Name == "l45")
                    {
                        p45.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb45;
                    }

                    else if (ltemp.Name == "l46")
                    {
                        p46.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb46;
                    }

                    else if (ltemp.Name == "l47")
                    {
                        p47.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb47;
                    }

                    else if (ltemp.Name == "l48")
                    {
                        p48.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb48;
                    }

                    else if (ltemp.Name == "l49")
                    {
                        p49.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb49;
                    }

                    else if (ltemp.Name == "l50")
                    {
                        p50.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb50;
                    }
                    else if (ltemp.Name == "l51")
                    {
                        // l51 and l52 end the chain. A label with any other name leaves operacija
                        // null.
                        p51.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb51;
                    }
                    else if (ltemp.Name == "l52")
                    {
                        p52.BackColor = Color.FromArgb(2, 21, 38);
                        operacija = pb52;
                    }
                }

                // Runs only for entries outside the retained group. When the flag is true, the
                // five panels keep whatever color they had and neither the field nor
                // Hide_inner_panels is touched, so state from an earlier hover carries over.
                if (!checkDictionaryElement)
                {
                    // Clears the five panels skipped at the top. The sender here is never one of
                    // the five, so this cannot undo the highlight set a moment ago.
                    p12.BackColor = p13.BackColor = p14.BackColor = p23.BackColor = p24.BackColor = Color.Transparent;
                    
                    // pokaziInnerPanel is assigned before Hide_inner_panels is called, so the call
                    // runs with the field already reset.
                    pokaziInnerPanel = ""; Hide_inner_panels();
                }

                // Returns every icon to 40 by 40 before one is enlarged, so the icon enlarged on
                // the previous hover shrinks back. Without this, several icons could stay large at
                // once.
                pb1.Size = pb2.Size = pb3.Size = pb4.Size = pb5.Size = pb6.Size = pb7.Size = pb8.Size = pb9.Size = pb10.Size = pb11.Size = pb12.Size = pb13.Size = pb14.Size = pb15.Size = pb16.Size = pb17.Size = pb18.Size = pb19.Size = pb20.Size = pb21.Size = pb22.Size = pb23.Size = pb24.Size = pb25.Size = pb26.Size = pb27.Size = pb28.Size = pb29.Size = pb30.Size = pb31.Size = pb32.Size = pb33.Size = pb34.Size = pb35.Size = pb36.Size = pb37.Size = pb38.Size = pb39.Size = pb40.Size = pb41.Size = pb42.Size = pb43.Size = pb44.Size = pb45.Size = pb46.Size = pb47.Size = pb48.Size = pb49.Size = pb50.Size = pb51.Size = pb52.Size = new System.Drawing.Size(40, 40);

                // Resets every icon, the hovered one included, to (12, 3). operacija is the last
                // target in the chain, so its setter runs first, and a null operacija throws
                // before any icon moves. Resetting the hovered icon also makes the shift below
                // start from a fixed point; otherwise each new hover would subtract another 5,
                // giving (7, -2) and then (2, -7).
                pb52.Location = pb51.Location = pb50.Location = pb49.Location = pb48.Location = pb47.Location = pb46.Location = pb45.Location = pb44.Location = pb43.Location = pb42.Location = pb41.Location = pb40.Location = pb39.Location = pb38.Location = pb37.Location = pb36.Location = pb35.Location = pb34.Location = pb33.Location = pb32.Location = pb31.Location = pb30.Location = pb29.Location = pb28.Location = pb27.Location = pb26.Location = pb25.Location = pb24.Location = pb23.Location = pb22.Location = pb21.Location = pb20.Location = pb19.Location = pb18.Location = pb17.Location = pb16.Location = pb15.Location = pb14.Location = pb13.Location = pb12.Location = pb11.Location = pb10.Location = pb9.Location = pb8.Location = pb7.Location = pb6.Location = pb5.Location = pb4.Location = pb3.Location = pb2.Location = pb1.Location = operacija.Location = new System.Drawing.Point(12, 3);

                // Enlarges only the hovered icon, by 5 pixels in each dimension.
                operacija.Size = new System.Drawing.Size(45, 45);
                // Moves the enlarged icon 5 pixels up and left, from (12, 3) to (7, -2). Its right
                // edge stays at 7 + 45 = 52, the same as 12 + 40, and its bottom edge at -2 + 45 =
                // 43, the same as 3 + 40. The icon therefore grows from its bottom-right corner
                // toward the top-left.
                operacija.Location = new System.Drawing.Point(operacija.Location.X - 5, operacija.Location.Y - 5);
            }
            catch (Exception ex)
            {

            }
        }

     }

    }
