/*
 * Builds the layout of five tab pages of ucRealQEPOWERX and then closes the control's
 * initialization. The SAG, SWELL and Interruption pages share one grid of fields. An upper block,
 * captioned as coming from RAM, has an event picker combo and four read-only text boxes. A lower
 * block, captioned as coming from EEPROM, has the same four fields plus two buttons. The Harmonics
 * and Interharmonics pages each pair a selector combo with a data grid docked to the bottom. The
 * method reads every control field, so it can only run after those fields have been created.
 * Because it ends with the EndInit and ResumeLayout calls for the panel, split container and tab
 * control, it has to come after every other property assignment on those containers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Q_Wiz_04.UI.Modules.Products
{
    partial class ucRealQEPOWERX
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeEventsAndHarmonics()
        {
            // 
            // gridControlMinMaxAvg
            //
            this.gridControlMinMaxAvg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMinMaxAvg});
            // The grid and its view are linked in both directions: the view is added to the grid's
            // ViewCollection just above, and here the view is told which grid owns it. Both
            // statements must name the same pair, so replacing either control means updating both.
            this.gridViewMinMaxAvg.GridControl = this.gridControlMinMaxAvg;
            this.gridViewMinMaxAvg.Name = "gridViewMinMaxAvg";

            // 
            // xtraTabSagEvent
            // 
            this.xtraTabSagEvent.Controls.Add(this.btnResetEventSAG);
            // Adding a control to this page's Controls collection makes the page its parent, so
            // every Location set below is measured from the page's top-left corner. Add order also
            // sets z-order, with the earliest-added control on top. No two controls on this page
            // overlap in the layout below, so reordering these calls has no visible effect.
            this.xtraTabSagEvent.Controls.Add(this.btnReadPrevEventSAG);
            this.xtraTabSagEvent.Controls.Add(this.lblSAGEventEEPROM);
            this.xtraTabSagEvent.Controls.Add(this.lblMsSagEEPROM);
            this.xtraTabSagEvent.Controls.Add(this.lblVSagEEPROM);
            this.xtraTabSagEvent.Controls.Add(this.lblQuerySagEEPROM);
            this.xtraTabSagEvent.Controls.Add(this.txtQuerySagEEPROM);
            this.xtraTabSagEvent.Controls.Add(this.lblDurationSagEEPROM);
            this.xtraTabSagEvent.Controls.Add(this.txtDurationSagEEPROM);
            this.xtraTabSagEvent.Controls.Add(this.lblDateSagEEPROM);
            this.xtraTabSagEvent.Controls.Add(this.lblValueSagEEPROM);
            this.xtraTabSagEvent.Controls.Add(this.txtDateSagEEPROM);
            this.xtraTabSagEvent.Controls.Add(this.txtValueSagEEPROM);
            this.xtraTabSagEvent.Controls.Add(this.lblMsSagRAM);
            this.xtraTabSagEvent.Controls.Add(this.lblVSagRAM);
            this.xtraTabSagEvent.Controls.Add(this.lblQuerySagRAM);
            this.xtraTabSagEvent.Controls.Add(this.txtQuerySagRAM);
            this.xtraTabSagEvent.Controls.Add(this.lblDurationSagRAM);
            this.xtraTabSagEvent.Controls.Add(this.txtDurationSagRAM);
            this.xtraTabSagEvent.Controls.Add(this.lblDateSagRAM);
            this.xtraTabSagEvent.Controls.Add(this.lblValueSagRAM);
            this.xtraTabSagEvent.Controls.Add(this.txtDateSagRAM);
            this.xtraTabSagEvent.Controls.Add(this.txtValueSagRAM);
            this.xtraTabSagEvent.Controls.Add(this.lblSagEventRAM);
            this.xtraTabSagEvent.Controls.Add(this.cmbSagEventRAM);
            this.xtraTabSagEvent.Name = "xtraTabSagEvent";
            // All five tab pages in this method share the 896 by 461 size. The event layouts use
            // only the upper-left part of it. The lowest row ends at y = 369 (341 + 28) and the
            // rightmost unit label ends at x = 413 (392 + 21).
            this.xtraTabSagEvent.Size = new System.Drawing.Size(896, 461);
            // Text is the caption shown on this page's tab header. It is independent of Name, so
            // changing one does not change the other.
            this.xtraTabSagEvent.Text = "SAG Events";
            // 
            // btnResetEventSAG
            // 
            this.btnResetEventSAG.Location = new System.Drawing.Point(28, 279);
            this.btnResetEventSAG.Name = "btnResetEventSAG";
            // Both action buttons are 120 by 27 and sit 33 pixels apart vertically (246 and 279),
            // which leaves a 6-pixel gap. They share the left column at x = 28 with the event
            // combo and the two block headings.
            this.btnResetEventSAG.Size = new System.Drawing.Size(120, 27);
            // TabIndex 153 is the highest on this page, so Reset is the last control the Tab key
            // reaches here. The full order is traced at the combo's TabIndex below.
            this.btnResetEventSAG.TabIndex = 153;
            this.btnResetEventSAG.Text = "Reset event";
            // The Reset event button calls this control's btnResetEventSAG_Click. Each event page
            // wires its own pair of button handlers, so the SWELL and Interruption buttons below
            // never reach these SAG handlers through this wiring.
            this.btnResetEventSAG.Click += new System.EventHandler(this.btnResetEventSAG_Click);
            // 
            // btnReadPrevEventSAG
            // 
            this.btnReadPrevEventSAG.Location = new System.Drawing.Point(28, 246);
            this.btnReadPrevEventSAG.Name = "btnReadPrevEventSAG";
            this.btnReadPrevEventSAG.Size = new System.Drawing.Size(120, 27);
            this.btnReadPrevEventSAG.TabIndex = 152;
            this.btnReadPrevEventSAG.Text = "Read previous event";
            // The Read previous event button calls btnReadPrevEventSAG_Click. This method sets
            // nothing that would disable either button, so both start out clickable.
            this.btnReadPrevEventSAG.Click += new System.EventHandler(this.btnReadPrevEventSAG_Click);
            // 
            // lblSAGEventEEPROM
            // 
            this.lblSAGEventEEPROM.Location = new System.Drawing.Point(28, 220);
            this.lblSAGEventEEPROM.Name = "lblSAGEventEEPROM";
            // The lower heading sits at y = 220, 19 pixels above the first EEPROM text box at 239.
            // This mirrors the upper heading at y = 27 over the combo at 46 (46 - 27 = 19).
            this.lblSAGEventEEPROM.Size = new System.Drawing.Size(120, 13);
            this.lblSAGEventEEPROM.TabIndex = 112;
            this.lblSAGEventEEPROM.Text = "SAG Event from EEPROM";
            // 
            // lblMsSagEEPROM
            // 
            this.lblMsSagEEPROM.Location = new System.Drawing.Point(392, 314);
            this.lblMsSagEEPROM.Name = "lblMsSagEEPROM";
            this.lblMsSagEEPROM.Size = new System.Drawing.Size(21, 13);
            this.lblMsSagEEPROM.TabIndex = 111;
            // Unit labels sit at x = 392, six pixels right of the text boxes, which end at 235 +
            // 151 = 386. This [ms] label is on the Duration row (y = 314), so it stands beside
            // txtDurationSagEEPROM.
            this.lblMsSagEEPROM.Text = "[ms]";
            // 
            // lblVSagEEPROM
            // 
            this.lblVSagEEPROM.Location = new System.Drawing.Point(392, 246);
            this.lblVSagEEPROM.Name = "lblVSagEEPROM";
            this.lblVSagEEPROM.Size = new System.Drawing.Size(14, 13);
            this.lblVSagEEPROM.TabIndex = 110;
            // [V] is placed on the Value row at y = 246, beside txtValueSagEEPROM. The Date and
            // Query rows carry no unit label.
            this.lblVSagEEPROM.Text = "[V]";
            // 
            // lblQuerySagEEPROM
            // 
            this.lblQuerySagEEPROM.Location = new System.Drawing.Point(179, 348);
            this.lblQuerySagEEPROM.Name = "lblQuerySagEEPROM";
            this.lblQuerySagEEPROM.Size = new System.Drawing.Size(34, 13);
            this.lblQuerySagEEPROM.TabIndex = 109;
            this.lblQuerySagEEPROM.Text = "Query:";
            // 
            // txtQuerySagEEPROM
            // 
            this.txtQuerySagEEPROM.Location = new System.Drawing.Point(235, 341);
            this.txtQuerySagEEPROM.Name = "txtQuerySagEEPROM";
            // This Query box is the only text box on the page with ReadOnly false, so it is the
            // one field a user can type into. The other seven boxes, including the Query box in
            // the upper block, are read-only.
            this.txtQuerySagEEPROM.Properties.ReadOnly = false;
            this.txtQuerySagEEPROM.Size = new System.Drawing.Size(151, 28);
            this.txtQuerySagEEPROM.TabIndex = 108;
            // 
            // lblDurationSagEEPROM
            // 
            this.lblDurationSagEEPROM.Location = new System.Drawing.Point(179, 314);
            this.lblDurationSagEEPROM.Name = "lblDurationSagEEPROM";
            // Field captions all start at x = 179 and are at most 45 pixels wide, so they end by x
            // = 224. That leaves an 11-pixel gap before the text boxes at 235.
            this.lblDurationSagEEPROM.Size = new System.Drawing.Size(45, 13);
            this.lblDurationSagEEPROM.TabIndex = 107;
            this.lblDurationSagEEPROM.Text = "Duration:";
            // 
            // txtDurationSagEEPROM
            // 
            this.txtDurationSagEEPROM.Location = new System.Drawing.Point(235, 307);
            this.txtDurationSagEEPROM.Name = "txtDurationSagEEPROM";
            // ReadOnly blocks typing by the user but still allows the Text property to be set from
            // code. These boxes therefore work as display fields.
            this.txtDurationSagEEPROM.Properties.ReadOnly = true;
            this.txtDurationSagEEPROM.Size = new System.Drawing.Size(151, 28);
            this.txtDurationSagEEPROM.TabIndex = 106;
            // 
            // lblDateSagEEPROM
            // 
            this.lblDateSagEEPROM.Location = new System.Drawing.Point(179, 280);
            this.lblDateSagEEPROM.Name = "lblDateSagEEPROM";
            this.lblDateSagEEPROM.Size = new System.Drawing.Size(27, 13);
            this.lblDateSagEEPROM.TabIndex = 105;
            this.lblDateSagEEPROM.Text = "Date:";
            // 
            // lblValueSagEEPROM
            // 
            this.lblValueSagEEPROM.Location = new System.Drawing.Point(179, 246);
            // Each caption is placed 7 pixels below the top of its text box (246 against 239), so
            // the 13-pixel label sits roughly centred in the 28-pixel box: (28 - 13) / 2 = 7.5,
            // rounded down to 7.
            this.lblValueSagEEPROM.Name = "lblValueSagEEPROM";
            this.lblValueSagEEPROM.Size = new System.Drawing.Size(30, 13);
            this.lblValueSagEEPROM.TabIndex = 104;
            this.lblValueSagEEPROM.Text = "Value:";
            // 
            // txtDateSagEEPROM
            // 
            this.txtDateSagEEPROM.Location = new System.Drawing.Point(235, 273);
            this.txtDateSagEEPROM.Name = "txtDateSagEEPROM";
            this.txtDateSagEEPROM.Properties.ReadOnly = true;
            this.txtDateSagEEPROM.Size = new System.Drawing.Size(151, 28);
            this.txtDateSagEEPROM.TabIndex = 103;
            // 
            // txtValueSagEEPROM
            // 
            this.txtValueSagEEPROM.Location = new System.Drawing.Point(235, 239);
            // The four EEPROM text boxes step down by 34 pixels: 239, 273, 307, 341. That is the
            // 28-pixel box height plus a 6-pixel gap. Inserting a row means moving every box,
            // caption and unit label below it by the same 34.
            this.txtValueSagEEPROM.Name = "txtValueSagEEPROM";
            this.txtValueSagEEPROM.Properties.ReadOnly = true;
            this.txtValueSagEEPROM.Size = new System.Drawing.Size(151, 28);
            // The EEPROM boxes take TabIndex 102, 103, 106 and 108 from the top row down. Tab
            // therefore visits them in screen order, after the upper boxes numbered 92 to 98.
            this.txtValueSagEEPROM.TabIndex = 102;
            // 
            // lblMsSagRAM
            // 
            this.lblMsSagRAM.Location = new System.Drawing.Point(392, 121);
            // The upper block reuses the lower block's columns exactly, shifted up by 193 pixels.
            // For example, 314 - 121 = 193 for this unit label and 239 - 46 = 193 for the first
            // text box. The two halves of the page line up field for field.
            this.lblMsSagRAM.Name = "lblMsSagRAM";
            this.lblMsSagRAM.Size = new System.Drawing.Size(21, 13);
            this.lblMsSagRAM.TabIndex = 101;
            this.lblMsSagRAM.Text = "[ms]";
            // 
            // lblVSagRAM
            // 
            this.lblVSagRAM.Location = new System.Drawing.Point(392, 53);
            this.lblVSagRAM.Name = "lblVSagRAM";
            this.lblVSagRAM.Size = new System.Drawing.Size(14, 13);
            this.lblVSagRAM.TabIndex = 100;
            this.lblVSagRAM.Text = "[V]";
            // 
            // lblQuerySagRAM
            // 
            this.lblQuerySagRAM.Location = new System.Drawing.Point(179, 155);
            this.lblQuerySagRAM.Name = "lblQuerySagRAM";
            this.lblQuerySagRAM.Size = new System.Drawing.Size(34, 13);
            this.lblQuerySagRAM.TabIndex = 99;
            this.lblQuerySagRAM.Text = "Query:";
            // 
            // txtQuerySagRAM
            // 
            this.txtQuerySagRAM.Location = new System.Drawing.Point(235, 148);
            this.txtQuerySagRAM.Name = "txtQuerySagRAM";
            // Unlike txtQuerySagEEPROM, this Query box is read-only, so nothing in the upper block
            // accepts typed input.
            this.txtQuerySagRAM.Properties.ReadOnly = true;
            this.txtQuerySagRAM.Size = new System.Drawing.Size(151, 28);
            this.txtQuerySagRAM.TabIndex = 98;
            // 
            // lblDurationSagRAM
            // 
            this.lblDurationSagRAM.Location = new System.Drawing.Point(179, 121);
            this.lblDurationSagRAM.Name = "lblDurationSagRAM";
            this.lblDurationSagRAM.Size = new System.Drawing.Size(45, 13);
            this.lblDurationSagRAM.TabIndex = 97;
            this.lblDurationSagRAM.Text = "Duration:";
            // 
            // txtDurationSagRAM
            // 
            this.txtDurationSagRAM.Location = new System.Drawing.Point(235, 114);
            this.txtDurationSagRAM.Name = "txtDurationSagRAM";
            this.txtDurationSagRAM.Properties.ReadOnly = true;
            this.txtDurationSagRAM.Size = new System.Drawing.Size(151, 28);
            this.txtDurationSagRAM.TabIndex = 96;
            // 
            // lblDateSagRAM
            // 
            this.lblDateSagRAM.Location = new System.Drawing.Point(179, 87);
            this.lblDateSagRAM.Name = "lblDateSagRAM";
            this.lblDateSagRAM.Size = new System.Drawing.Size(27, 13);
            this.lblDateSagRAM.TabIndex = 95;
            this.lblDateSagRAM.Text = "Date:";
            // 
            // lblValueSagRAM
            // 
            this.lblValueSagRAM.Location = new System.Drawing.Point(179, 53);
            this.lblValueSagRAM.Name = "lblValueSagRAM";
            this.lblValueSagRAM.Size = new System.Drawing.Size(30, 13);
            this.lblValueSagRAM.TabIndex = 94;
            this.lblValueSagRAM.Text = "Value:";
            // 
            // txtDateSagRAM
            // 
            this.txtDateSagRAM.Location = new System.Drawing.Point(235, 80);
            this.txtDateSagRAM.Name = "txtDateSagRAM";
            this.txtDateSagRAM.Properties.ReadOnly = true;
            this.txtDateSagRAM.Size = new System.Drawing.Size(151, 28);
            this.txtDateSagRAM.TabIndex = 93;
            // 
            // txtValueSagRAM
            // 
            this.txtValueSagRAM.Location = new System.Drawing.Point(235, 46);
            this.txtValueSagRAM.Name = "txtValueSagRAM";
            this.txtValueSagRAM.Properties.ReadOnly = true;
            // txtValueSagRAM at y = 46 is level with the event combo at the same y, so the first
            // data row lines up with the picker on the left.
            this.txtValueSagRAM.Size = new System.Drawing.Size(151, 28);
            this.txtValueSagRAM.TabIndex = 92;
            // 
            // lblSagEventRAM
            // 
            this.lblSagEventRAM.Location = new System.Drawing.Point(28, 27);
            this.lblSagEventRAM.Name = "lblSagEventRAM";
            this.lblSagEventRAM.Size = new System.Drawing.Size(101, 13);
            // TabIndex 7 follows the combo's 6, but a label does not take focus. Tab therefore
            // passes from the combo straight to txtValueSagRAM at 92.
            this.lblSagEventRAM.TabIndex = 7;
            this.lblSagEventRAM.Text = "SAG Event from RAM";
            // 
            // cmbSagEventRAM
            // 
            this.cmbSagEventRAM.Location = new System.Drawing.Point(28, 46);
            this.cmbSagEventRAM.Name = "cmbSagEventRAM";
            // The single Combo-style editor button draws the dropdown arrow that opens the item
            // list.
            this.cmbSagEventRAM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The list holds exactly ten fixed entries, and each entry's digit equals its
            // position, so SelectedIndex 3 corresponds to the text SAG_3. Adding, removing or
            // reordering entries breaks that match for any code that uses either the index or the
            // text.
            this.cmbSagEventRAM.Properties.Items.AddRange(new object[] {
            "SAG_0",
            "SAG_1",
            "SAG_2",
            "SAG_3",
            "SAG_4",
            "SAG_5",
            "SAG_6",
            "SAG_7",
            "SAG_8",
            "SAG_9"});
            // DisableTextEditor stops typing into the combo, so its text can only come from the
            // ten list entries. This method sets no initial selection.
            this.cmbSagEventRAM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSagEventRAM.Size = new System.Drawing.Size(100, 28);
            // TabIndex 6 is the lowest on the page, so the combo is first in tab order. Tracing
            // the Tab key: combo (6), then txtValueSagRAM (92), Date (93), Duration (96), Query
            // (98), then the EEPROM Value (102), Date (103), Duration (106), Query (108), then
            // Read previous event (152) and Reset event (153). Labels are skipped.
            this.cmbSagEventRAM.TabIndex = 6;
            // 
            // xtraTabSwellEvent
            // 
            this.xtraTabSwellEvent.Controls.Add(this.btnResetEventSwell);
            // The SWELL page adds the same set of children as the SAG page, in the same order.
            // Every control below takes the same Location and Size as its SAG counterpart, except
            // the two headings, whose widths fit their own captions.
            this.xtraTabSwellEvent.Controls.Add(this.btnReadPrevEventSwell);
            this.xtraTabSwellEvent.Controls.Add(this.lblSwellEventEEPROM);
            this.xtraTabSwellEvent.Controls.Add(this.lblMsSwellEEPROM);
            this.xtraTabSwellEvent.Controls.Add(this.lblVSwellEEPROM);
            this.xtraTabSwellEvent.Controls.Add(this.lblQuerySwellEEPROM);
            this.xtraTabSwellEvent.Controls.Add(this.txtQuerySwellEEPROM);
            this.xtraTabSwellEvent.Controls.Add(this.lblDurationSwellEEPROM);
            this.xtraTabSwellEvent.Controls.Add(this.txtDurationSwellEEPROM);
            this.xtraTabSwellEvent.Controls.Add(this.lblDateSwellEEPROM);
            this.xtraTabSwellEvent.Controls.Add(this.lblValueSwellEEPROM);
            this.xtraTabSwellEvent.Controls.Add(this.txtDateSwellEEPROM);
            this.xtraTabSwellEvent.Controls.Add(this.txtValueSwellEEPROM);
            this.xtraTabSwellEvent.Controls.Add(this.lblMsSwellRAM);
            this.xtraTabSwellEvent.Controls.Add(this.lblVSwellRAM);
            this.xtraTabSwellEvent.Controls.Add(this.lblQuerySwellRAM);
            this.xtraTabSwellEvent.Controls.Add(this.txtQuerySwellRAM);
            this.xtraTabSwellEvent.Controls.Add(this.lblDurationSwellRAM);
            this.xtraTabSwellEvent.Controls.Add(this.txtDurationSwellRAM);
            this.xtraTabSwellEvent.Controls.Add(this.lblDateSwellRAM);
            this.xtraTabSwellEvent.Controls.Add(this.lblValueSwellRAM);
            this.xtraTabSwellEvent.Controls.Add(this.txtDateSwellRAM);
            this.xtraTabSwellEvent.Controls.Add(this.txtValueSwellRAM);
            this.xtraTabSwellEvent.Controls.Add(this.lblSwellEventRAM);
            this.xtraTabSwellEvent.Controls.Add(this.cmbSwellEventRAM);
            this.xtraTabSwellEvent.Name = "xtraTabSwellEvent";
            this.xtraTabSwellEvent.Size = new System.Drawing.Size(896, 461);
            this.xtraTabSwellEvent.Text = "SWELL Events";
            // 
            // btnResetEventSwell
            // 
            this.btnResetEventSwell.Location = new System.Drawing.Point(28, 279);
            this.btnResetEventSwell.Name = "btnResetEventSwell";
            this.btnResetEventSwell.Size = new System.Drawing.Size(120, 27);
            // TabIndex numbering continues from the SAG page, 154 to 178 here and 179 to 203 on
            // the Interruption page, rather than restarting at 0. Tab order is resolved separately
            // inside each parent, so only the relative order within this page matters.
            this.btnResetEventSwell.TabIndex = 178;
            this.btnResetEventSwell.Text = "Reset event";
            // Clicking Reset on this page calls btnResetEventSwell_Click, which is separate from
            // the SAG page's reset handler.
            this.btnResetEventSwell.Click += new System.EventHandler(this.btnResetEventSwell_Click);
            // 
            // btnReadPrevEventSwell
            // 
            this.btnReadPrevEventSwell.Location = new System.Drawing.Point(28, 246);
            this.btnReadPrevEventSwell.Name = "btnReadPrevEventSwell";
            this.btnReadPrevEventSwell.Size = new System.Drawing.Size(120, 27);
            this.btnReadPrevEventSwell.TabIndex = 177;
            this.btnReadPrevEventSwell.Text = "Read previous event";
            this.btnReadPrevEventSwell.Click += new System.EventHandler(this.btnReadPrevEventSwell_Click);
            // 
            // lblSwellEventEEPROM
            // 
            this.lblSwellEventEEPROM.Location = new System.Drawing.Point(28, 220);
            this.lblSwellEventEEPROM.Name = "lblSwellEventEEPROM";
            // This heading is 132 pixels wide, against 120 on the SAG page, to fit the longer
            // caption. Starting at x = 28, it ends at 160, still left of the caption column at
            // 179.
            this.lblSwellEventEEPROM.Size = new System.Drawing.Size(132, 13);
            this.lblSwellEventEEPROM.TabIndex = 176;
            this.lblSwellEventEEPROM.Text = "SWELL Event from EEPROM";
            // 
            // lblMsSwellEEPROM
            // 
            this.lblMsSwellEEPROM.Location = new System.Drawing.Point(392, 314);
            this.lblMsSwellEEPROM.Name = "lblMsSwellEEPROM";
            this.lblMsSwellEEPROM.Size = new System.Drawing.Size(21, 13);
            this.lblMsSwellEEPROM.TabIndex = 175;
            this.lblMsSwellEEPROM.Text = "[ms]";
            // 
            // lblVSwellEEPROM
            // 
            this.lblVSwellEEPROM.Location = new System.Drawing.Point(392, 246);
            this.lblVSwellEEPROM.Name = "lblVSwellEEPROM";
            this.lblVSwellEEPROM.Size = new System.Drawing.Size(14, 13);
            this.lblVSwellEEPROM.TabIndex = 174;
            this.lblVSwellEEPROM.Text = "[V]";
            // 
            // lblQuerySwellEEPROM
            // 
            this.lblQuerySwellEEPROM.Location = new System.Drawing.Point(179, 348);
            this.lblQuerySwellEEPROM.Name = "lblQuerySwellEEPROM";
            this.lblQuerySwellEEPROM.Size = new System.Drawing.Size(34, 13);
            this.lblQuerySwellEEPROM.TabIndex = 173;
            this.lblQuerySwellEEPROM.Text = "Query:";
            // 
            // txtQuerySwellEEPROM
            // 
            this.txtQuerySwellEEPROM.Location = new System.Drawing.Point(235, 341);
            this.txtQuerySwellEEPROM.Name = "txtQuerySwellEEPROM";
            // As on the SAG page, only the lower-block Query box is editable. Every other text box
            // on this page is read-only.
            this.txtQuerySwellEEPROM.Properties.ReadOnly = false;
            this.txtQuerySwellEEPROM.Size = new System.Drawing.Size(151, 28);
            this.txtQuerySwellEEPROM.TabIndex = 172;
            // 
            // lblDurationSwellEEPROM
            // 
            this.lblDurationSwellEEPROM.Location = new System.Drawing.Point(179, 314);
            this.lblDurationSwellEEPROM.Name = "lblDurationSwellEEPROM";
            this.lblDurationSwellEEPROM.Size = new System.Drawing.Size(45, 13);
            this.lblDurationSwellEEPROM.TabIndex = 171;
            this.lblDurationSwellEEPROM.Text = "Duration:";
            // 
            // txtDurationSwellEEPROM
            // 
            this.txtDurationSwellEEPROM.Location = new System.Drawing.Point(235, 307);
            this.txtDurationSwellEEPROM.Name = "txtDurationSwellEEPROM";
            this.txtDurationSwellEEPROM.Properties.ReadOnly = true;
            this.txtDurationSwellEEPROM.Size = new System.Drawing.Size(151, 28);
            this.txtDurationSwellEEPROM.TabIndex = 170;
            // 
            // lblDateSwellEEPROM
            // 
            this.lblDateSwellEEPROM.Location = new System.Drawing.Point(179, 280);
            this.lblDateSwellEEPROM.Name = "lblDateSwellEEPROM";
            this.lblDateSwellEEPROM.Size = new System.Drawing.Size(27, 13);
            this.lblDateSwellEEPROM.TabIndex = 169;
            this.lblDateSwellEEPROM.Text = "Date:";
            // 
            // lblValueSwellEEPROM
            // 
            this.lblValueSwellEEPROM.Location = new System.Drawing.Point(179, 246);
            this.lblValueSwellEEPROM.Name = "lblValueSwellEEPROM";
            this.lblValueSwellEEPROM.Size = new System.Drawing.Size(30, 13);
            this.lblValueSwellEEPROM.TabIndex = 168;
            this.lblValueSwellEEPROM.Text = "Value:";
            // 
            // txtDateSwellEEPROM
            // 
            this.txtDateSwellEEPROM.Location = new System.Drawing.Point(235, 273);
            this.txtDateSwellEEPROM.Name = "txtDateSwellEEPROM";
            this.txtDateSwellEEPROM.Properties.ReadOnly = true;
            this.txtDateSwellEEPROM.Size = new System.Drawing.Size(151, 28);
            this.txtDateSwellEEPROM.TabIndex = 167;
            // 
            // txtValueSwellEEPROM
            // 
            this.txtValueSwellEEPROM.Location = new System.Drawing.Point(235, 239);
            this.txtValueSwellEEPROM.Name = "txtValueSwellEEPROM";
            this.txtValueSwellEEPROM.Properties.ReadOnly = true;
            this.txtValueSwellEEPROM.Size = new System.Drawing.Size(151, 28);
            this.txtValueSwellEEPROM.TabIndex = 166;
            // 
            // lblMsSwellRAM
            // 
            this.lblMsSwellRAM.Location = new System.Drawing.Point(392, 121);
            this.lblMsSwellRAM.Name = "lblMsSwellRAM";
            this.lblMsSwellRAM.Size = new System.Drawing.Size(21, 13);
            this.lblMsSwellRAM.TabIndex = 165;
            this.lblMsSwellRAM.Text = "[ms]";
            // 
            // lblVSwellRAM
            // 
            this.lblVSwellRAM.Location = new System.Drawing.Point(392, 53);
            this.lblVSwellRAM.Name = "lblVSwellRAM";
            this.lblVSwellRAM.Size = new System.Drawing.Size(14, 13);
            this.lblVSwellRAM.TabIndex = 164;
            this.lblVSwellRAM.Text = "[V]";
            // 
            // lblQuerySwellRAM
            // 
            this.lblQuerySwellRAM.Location = new System.Drawing.Point(179, 155);
            this.lblQuerySwellRAM.Name = "lblQuerySwellRAM";
            this.lblQuerySwellRAM.Size = new System.Drawing.Size(34, 13);
            this.lblQuerySwellRAM.TabIndex = 163;
            this.lblQuerySwellRAM.Text = "Query:";
            // 
            // txtQuerySwellRAM
            // 
            this.txtQuerySwellRAM.Location = new System.Drawing.Point(235, 148);
            this.txtQuerySwellRAM.Name = "txtQuerySwellRAM";
            this.txtQuerySwellRAM.Properties.ReadOnly = true;
            this.txtQuerySwellRAM.Size = new System.Drawing.Size(151, 28);
            this.txtQuerySwellRAM.TabIndex = 162;
            // 
            // lblDurationSwellRAM
            // 
            this.lblDurationSwellRAM.Location = new System.Drawing.Point(179, 121);
            this.lblDurationSwellRAM.Name = "lblDurationSwellRAM";
            this.lblDurationSwellRAM.Size = new System.Drawing.Size(45, 13);
            this.lblDurationSwellRAM.TabIndex = 161;
            this.lblDurationSwellRAM.Text = "Duration:";
            // 
            // txtDurationSwellRAM
            // 
            this.txtDurationSwellRAM.Location = new System.Drawing.Point(235, 114);
            this.txtDurationSwellRAM.Name = "txtDurationSwellRAM";
            this.txtDurationSwellRAM.Properties.ReadOnly = true;
            this.txtDurationSwellRAM.Size = new System.Drawing.Size(151, 28);
            this.txtDurationSwellRAM.TabIndex = 160;
            // 
            // lblDateSwellRAM
            // 
            this.lblDateSwellRAM.Location = new System.Drawing.Point(179, 87);
            this.lblDateSwellRAM.Name = "lblDateSwellRAM";
            this.lblDateSwellRAM.Size = new System.Drawing.Size(27, 13);
            this.lblDateSwellRAM.TabIndex = 159;
            this.lblDateSwellRAM.Text = "Date:";
            // 
            // lblValueSwellRAM
            // 
            this.lblValueSwellRAM.Location = new System.Drawing.Point(179, 53);
            this.lblValueSwellRAM.Name = "lblValueSwellRAM";
            this.lblValueSwellRAM.Size = new System.Drawing.Size(30, 13);
            this.lblValueSwellRAM.TabIndex = 158;
            this.lblValueSwellRAM.Text = "Value:";
            // 
            // txtDateSwellRAM
            // 
            this.txtDateSwellRAM.Location = new System.Drawing.Point(235, 80);
            this.txtDateSwellRAM.Name = "txtDateSwellRAM";
            this.txtDateSwellRAM.Properties.ReadOnly = true;
            this.txtDateSwellRAM.Size = new System.Drawing.Size(151, 28);
            this.txtDateSwellRAM.TabIndex = 157;
            // 
            // txtValueSwellRAM
            // 
            this.txtValueSwellRAM.Location = new System.Drawing.Point(235, 46);
            this.txtValueSwellRAM.Name = "txtValueSwellRAM";
            this.txtValueSwellRAM.Properties.ReadOnly = true;
            this.txtValueSwellRAM.Size = new System.Drawing.Size(151, 28);
            this.txtValueSwellRAM.TabIndex = 156;
            // 
            // lblSwellEventRAM
            // 
            this.lblSwellEventRAM.Location = new System.Drawing.Point(28, 27);
            this.lblSwellEventRAM.Name = "lblSwellEventRAM";
            // At 113 pixels wide, this heading ends at x = 141 and y = 40. That is clear of the
            // combo below it at y = 46 and of the field captions to the right.
            this.lblSwellEventRAM.Size = new System.Drawing.Size(113, 13);
            this.lblSwellEventRAM.TabIndex = 155;
            this.lblSwellEventRAM.Text = "SWELL Event from RAM";
            // 
            // cmbSwellEventRAM
            // 
            this.cmbSwellEventRAM.Location = new System.Drawing.Point(28, 46);
            this.cmbSwellEventRAM.Name = "cmbSwellEventRAM";
            this.cmbSwellEventRAM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Ten fixed entries again, SWELL_0 to SWELL_9, with each entry's digit equal to its
            // index. SelectedIndex 7 corresponds to SWELL_7.
            this.cmbSwellEventRAM.Properties.Items.AddRange(new object[] {
            "SWELL_0",
            "SWELL_1",
            "SWELL_2",
            "SWELL_3",
            "SWELL_4",
            "SWELL_5",
            "SWELL_6",
            "SWELL_7",
            "SWELL_8",
            "SWELL_9"});
            // With the text editor disabled, the SWELL picker, like the SAG picker, only accepts a
            // choice from its list.
            this.cmbSwellEventRAM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSwellEventRAM.Size = new System.Drawing.Size(100, 28);
            // TabIndex 154 is the lowest value on this page, so this combo receives focus first
            // when tabbing into the page.
            this.cmbSwellEventRAM.TabIndex = 154;
            // 
            // xtraTabInterruptionEvent
            // 
            this.xtraTabInterruptionEvent.Controls.Add(this.btnResetEventInter);
            // The Interruption page repeats the event layout once more, with its own controls,
            // captions and handlers, and the same positions as the other two event pages.
            this.xtraTabInterruptionEvent.Controls.Add(this.btnReadPrevEventInter);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblInterEventEEPROM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblMsInterEEPROM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblVInterEEPROM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblQueryInterEEPROM);
            this.xtraTabInterruptionEvent.Controls.Add(this.txtQueryInterEEPROM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblDurationInterEEPROM);
            this.xtraTabInterruptionEvent.Controls.Add(this.txtDurationInterEEPROM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblDateInterEEPROM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblValueInterEEPROM);
            this.xtraTabInterruptionEvent.Controls.Add(this.txtDateInterEEPROM);
            this.xtraTabInterruptionEvent.Controls.Add(this.txtValueInterEEPROM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblMsInterRAM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblVInterRAM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblQueryInterRAM);
            this.xtraTabInterruptionEvent.Controls.Add(this.txtQueryInterRAM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblDurationInterRAM);
            this.xtraTabInterruptionEvent.Controls.Add(this.txtDurationInterRAM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblDateInterRAM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblValueInterRAM);
            this.xtraTabInterruptionEvent.Controls.Add(this.txtDateInterRAM);
            this.xtraTabInterruptionEvent.Controls.Add(this.txtValueInterRAM);
            this.xtraTabInterruptionEvent.Controls.Add(this.lblInterEventRAM);
            this.xtraTabInterruptionEvent.Controls.Add(this.cmbInterEventRAM);
            this.xtraTabInterruptionEvent.Name = "xtraTabInterruptionEvent";
            this.xtraTabInterruptionEvent.Size = new System.Drawing.Size(896, 461);
            this.xtraTabInterruptionEvent.Text = "Interruption Events";
            // 
            // btnResetEventInter
            // 
            this.btnResetEventInter.Location = new System.Drawing.Point(28, 279);
            this.btnResetEventInter.Name = "btnResetEventInter";
            this.btnResetEventInter.Size = new System.Drawing.Size(120, 27);
            this.btnResetEventInter.TabIndex = 203;
            this.btnResetEventInter.Text = "Reset event";
            // Reset on this page calls btnResetEventInter_Click.
            this.btnResetEventInter.Click += new System.EventHandler(this.btnResetEventInter_Click);
            // 
            // btnReadPrevEventInter
            // 
            this.btnReadPrevEventInter.Location = new System.Drawing.Point(28, 246);
            this.btnReadPrevEventInter.Name = "btnReadPrevEventInter";
            this.btnReadPrevEventInter.Size = new System.Drawing.Size(120, 27);
            this.btnReadPrevEventInter.TabIndex = 202;
            this.btnReadPrevEventInter.Text = "Read previous event";
            // Read previous event on this page calls btnReadPrevEventInter_Click. TabIndex 202 and
            // 203 again put the two buttons last in the page's tab order.
            this.btnReadPrevEventInter.Click += new System.EventHandler(this.btnReadPrevEventInter_Click);
            // 
            // lblInterEventEEPROM
            // 
            this.lblInterEventEEPROM.Location = new System.Drawing.Point(28, 220);
            this.lblInterEventEEPROM.Name = "lblInterEventEEPROM";
            // At 158 pixels, this heading ends at x = 186, past the caption column at 179. It
            // still does not collide with any caption: it ends at y = 233, and the first caption
            // in that column starts at y = 246.
            this.lblInterEventEEPROM.Size = new System.Drawing.Size(158, 13);
            this.lblInterEventEEPROM.TabIndex = 201;
            this.lblInterEventEEPROM.Text = "Interruption Event from EEPROM";
            // 
            // lblMsInterEEPROM
            // 
            this.lblMsInterEEPROM.Location = new System.Drawing.Point(392, 314);
            this.lblMsInterEEPROM.Name = "lblMsInterEEPROM";
            this.lblMsInterEEPROM.Size = new System.Drawing.Size(21, 13);
            this.lblMsInterEEPROM.TabIndex = 200;
            this.lblMsInterEEPROM.Text = "[ms]";
            // 
            // lblVInterEEPROM
            // 
            this.lblVInterEEPROM.Location = new System.Drawing.Point(392, 246);
            this.lblVInterEEPROM.Name = "lblVInterEEPROM";
            this.lblVInterEEPROM.Size = new System.Drawing.Size(14, 13);
            this.lblVInterEEPROM.TabIndex = 199;
            this.lblVInterEEPROM.Text = "[V]";
            // 
            // lblQueryInterEEPROM
            // 
            this.lblQueryInterEEPROM.Location = new System.Drawing.Point(179, 348);
            this.lblQueryInterEEPROM.Name = "lblQueryInterEEPROM";
            this.lblQueryInterEEPROM.Size = new System.Drawing.Size(34, 13);
            this.lblQueryInterEEPROM.TabIndex = 198;
            this.lblQueryInterEEPROM.Text = "Query:";
            // 
            // txtQueryInterEEPROM
            // 
            this.txtQueryInterEEPROM.Location = new System.Drawing.Point(235, 341);
            this.txtQueryInterEEPROM.Name = "txtQueryInterEEPROM";
            // The lower-block Query box is again the page's only editable text box.
            this.txtQueryInterEEPROM.Properties.ReadOnly = false;
            this.txtQueryInterEEPROM.Size = new System.Drawing.Size(151, 28);
            this.txtQueryInterEEPROM.TabIndex = 197;
            // 
            // lblDurationInterEEPROM
            // 
            this.lblDurationInterEEPROM.Location = new System.Drawing.Point(179, 314);
            this.lblDurationInterEEPROM.Name = "lblDurationInterEEPROM";
            this.lblDurationInterEEPROM.Size = new System.Drawing.Size(45, 13);
            this.lblDurationInterEEPROM.TabIndex = 196;
            this.lblDurationInterEEPROM.Text = "Duration:";
            // 
            // txtDurationInterEEPROM
            // 
            this.txtDurationInterEEPROM.Location = new System.Drawing.Point(235, 307);
            this.txtDurationInterEEPROM.Name = "txtDurationInterEEPROM";
            this.txtDurationInterEEPROM.Properties.ReadOnly = true;
            this.txtDurationInterEEPROM.Size = new System.Drawing.Size(151, 28);
            this.txtDurationInterEEPROM.TabIndex = 195;
            // 
            // lblDateInterEEPROM
            // 
            this.lblDateInterEEPROM.Location = new System.Drawing.Point(179, 280);
            this.lblDateInterEEPROM.Name = "lblDateInterEEPROM";
            this.lblDateInterEEPROM.Size = new System.Drawing.Size(27, 13);
            this.lblDateInterEEPROM.TabIndex = 194;
            this.lblDateInterEEPROM.Text = "Date:";
            // 
            // lblValueInterEEPROM
            // 
            this.lblValueInterEEPROM.Location = new System.Drawing.Point(179, 246);
            this.lblValueInterEEPROM.Name = "lblValueInterEEPROM";
            this.lblValueInterEEPROM.Size = new System.Drawing.Size(30, 13);
            this.lblValueInterEEPROM.TabIndex = 193;
            this.lblValueInterEEPROM.Text = "Value:";
            // 
            // txtDateInterEEPROM
            // 
            this.txtDateInterEEPROM.Location = new System.Drawing.Point(235, 273);
            this.txtDateInterEEPROM.Name = "txtDateInterEEPROM";
            this.txtDateInterEEPROM.Properties.ReadOnly = true;
            this.txtDateInterEEPROM.Size = new System.Drawing.Size(151, 28);
            this.txtDateInterEEPROM.TabIndex = 192;
            // 
            // txtValueInterEEPROM
            // 
            this.txtValueInterEEPROM.Location = new System.Drawing.Point(235, 239);
            this.txtValueInterEEPROM.Name = "txtValueInterEEPROM";
            this.txtValueInterEEPROM.Properties.ReadOnly = true;
            this.txtValueInterEEPROM.Size = new System.Drawing.Size(151, 28);
            this.txtValueInterEEPROM.TabIndex = 191;
            // 
            // lblMsInterRAM
            // 
            this.lblMsInterRAM.Location = new System.Drawing.Point(392, 121);
            this.lblMsInterRAM.Name = "lblMsInterRAM";
            this.lblMsInterRAM.Size = new System.Drawing.Size(21, 13);
            this.lblMsInterRAM.TabIndex = 190;
            this.lblMsInterRAM.Text = "[ms]";
            // 
            // lblVInterRAM
            // 
            this.lblVInterRAM.Location = new System.Drawing.Point(392, 53);
            this.lblVInterRAM.Name = "lblVInterRAM";
            this.lblVInterRAM.Size = new System.Drawing.Size(14, 13);
            this.lblVInterRAM.TabIndex = 189;
            this.lblVInterRAM.Text = "[V]";
            // 
            // lblQueryInterRAM
            // 
            this.lblQueryInterRAM.Location = new System.Drawing.Point(179, 155);
            this.lblQueryInterRAM.Name = "lblQueryInterRAM";
            this.lblQueryInterRAM.Size = new System.Drawing.Size(34, 13);
            this.lblQueryInterRAM.TabIndex = 188;
            this.lblQueryInterRAM.Text = "Query:";
            // 
            // txtQueryInterRAM
            // 
            this.txtQueryInterRAM.Location = new System.Drawing.Point(235, 148);
            this.txtQueryInterRAM.Name = "txtQueryInterRAM";
            this.txtQueryInterRAM.Properties.ReadOnly = true;
            this.txtQueryInterRAM.Size = new System.Drawing.Size(151, 28);
            this.txtQueryInterRAM.TabIndex = 187;
            // 
            // lblDurationInterRAM
            // 
            this.lblDurationInterRAM.Location = new System.Drawing.Point(179, 121);
            this.lblDurationInterRAM.Name = "lblDurationInterRAM";
            this.lblDurationInterRAM.Size = new System.Drawing.Size(45, 13);
            this.lblDurationInterRAM.TabIndex = 186;
            this.lblDurationInterRAM.Text = "Duration:";
            // 
            // txtDurationInterRAM
            // 
            this.txtDurationInterRAM.Location = new System.Drawing.Point(235, 114);
            this.txtDurationInterRAM.Name = "txtDurationInterRAM";
            this.txtDurationInterRAM.Properties.ReadOnly = true;
            this.txtDurationInterRAM.Size = new System.Drawing.Size(151, 28);
            this.txtDurationInterRAM.TabIndex = 185;
            // 
            // lblDateInterRAM
            // 
            this.lblDateInterRAM.Location = new System.Drawing.Point(179, 87);
            this.lblDateInterRAM.Name = "lblDateInterRAM";
            this.lblDateInterRAM.Size = new System.Drawing.Size(27, 13);
            this.lblDateInterRAM.TabIndex = 184;
            this.lblDateInterRAM.Text = "Date:";
            // 
            // lblValueInterRAM
            // 
            this.lblValueInterRAM.Location = new System.Drawing.Point(179, 53);
            this.lblValueInterRAM.Name = "lblValueInterRAM";
            this.lblValueInterRAM.Size = new System.Drawing.Size(30, 13);
            this.lblValueInterRAM.TabIndex = 183;
            this.lblValueInterRAM.Text = "Value:";
            // 
            // txtDateInterRAM
            // 
            this.txtDateInterRAM.Location = new System.Drawing.Point(235, 80);
            this.txtDateInterRAM.Name = "txtDateInterRAM";
            this.txtDateInterRAM.Properties.ReadOnly = true;
            this.txtDateInterRAM.Size = new System.Drawing.Size(151, 28);
            this.txtDateInterRAM.TabIndex = 182;
            // 
            // txtValueInterRAM
            // 
            this.txtValueInterRAM.Location = new System.Drawing.Point(235, 46);
            this.txtValueInterRAM.Name = "txtValueInterRAM";
            this.txtValueInterRAM.Properties.ReadOnly = true;
            this.txtValueInterRAM.Size = new System.Drawing.Size(151, 28);
            this.txtValueInterRAM.TabIndex = 181;
            // 
            // lblInterEventRAM
            // 
            this.lblInterEventRAM.Location = new System.Drawing.Point(28, 27);
            this.lblInterEventRAM.Name = "lblInterEventRAM";
            this.lblInterEventRAM.Size = new System.Drawing.Size(139, 13);
            this.lblInterEventRAM.TabIndex = 180;
            this.lblInterEventRAM.Text = "Interruption Event from RAM";
            // 
            // cmbInterEventRAM
            // 
            this.cmbInterEventRAM.Location = new System.Drawing.Point(28, 46);
            this.cmbInterEventRAM.Name = "cmbInterEventRAM";
            this.cmbInterEventRAM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Ten fixed entries, Interruption_0 to Interruption_9, follow the same index rule. For
            // example, SelectedIndex 0 corresponds to Interruption_0.
            this.cmbInterEventRAM.Properties.Items.AddRange(new object[] {
            "Interruption_0",
            "Interruption_1",
            "Interruption_2",
            "Interruption_3",
            "Interruption_4",
            "Interruption_5",
            "Interruption_6",
            "Interruption_7",
            "Interruption_8",
            "Interruption_9"});
            // Typing is disabled, so the picker's text is always one of the ten entries once a
            // choice is made.
            this.cmbInterEventRAM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInterEventRAM.Size = new System.Drawing.Size(100, 28);
            // TabIndex 179 is the lowest on this page and places the combo first in its tab order.
            this.cmbInterEventRAM.TabIndex = 179;
            // 
            // xtraTabHarmonics
            // 
            this.xtraTabHarmonics.Controls.Add(this.gridControlHarmonics);
            // The Harmonics page holds only a selector combo and a grid. The grid fills the lower
            // part of the page and the combo sits in the strip above it.
            this.xtraTabHarmonics.Controls.Add(this.cmbHarmonics);
            this.xtraTabHarmonics.Name = "xtraTabHarmonics";
            this.xtraTabHarmonics.Size = new System.Drawing.Size(896, 461);
            this.xtraTabHarmonics.Text = "Harmonics";
            // 
            // gridControlHarmonics
            // 
            this.gridControlHarmonics.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlHarmonics.Location = new System.Drawing.Point(0, 61);
            // MainView selects which registered view draws the grid. gridView1 is both the main
            // view and the only entry in the ViewCollection, and it is pointed back at this grid
            // right after.
            this.gridControlHarmonics.MainView = this.gridView1;
            this.gridControlHarmonics.Name = "gridControlHarmonics";
            // Under bottom docking, only the 400-pixel height is kept; the width follows the page.
            // The 61-pixel strip left above the grid holds cmbHarmonics, which starts at y = 14
            // and, at 28 pixels high, ends at 42.
            this.gridControlHarmonics.Size = new System.Drawing.Size(896, 400);
            this.gridControlHarmonics.TabIndex = 1;
            this.gridControlHarmonics.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridView1.GridControl = this.gridControlHarmonics;
            this.gridView1.Name = "gridView1";
            // 
            // cmbHarmonics
            // 
            this.cmbHarmonics.Location = new System.Drawing.Point(3, 14);
            this.cmbHarmonics.Name = "cmbHarmonics";
            this.cmbHarmonics.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The ten entries are in a fixed order: indices 0 to 2 are the three star voltages, 3
            // to 5 the three line voltages, and 6 to 9 the line currents for L1, L2, L3 and N. So
            // SelectedIndex 6 is "Line current L1", and reordering entries changes every index
            // after the move.
            this.cmbHarmonics.Properties.Items.AddRange(new object[] {
            "Star voltage L1-N",
            "Star voltage L2-N",
            "Star voltage L3-N",
            "Line Voltage L1-L2",
            "Line Voltage L2-L3",
            "Line Voltage L3-L1",
            "Line current L1",
            "Line current L2",
            "Line current L3",
            "Line current N"});
            // Unlike the three event pickers, this combo has no TextEditStyle set here, so it
            // keeps the editor's default text style.
            this.cmbHarmonics.Size = new System.Drawing.Size(305, 28);
            // TabIndex 0 on the combo and 1 on the grid put the selector before the grid in this
            // page's tab order.
            this.cmbHarmonics.TabIndex = 0;
            // 
            // xtraTabInterHarmonics
            // 
            this.xtraTabInterHarmonics.Controls.Add(this.gridControlInterharmonics);
            // The Interharmonics page mirrors the Harmonics page. It has its own grid, view and
            // combo, so the two pages share no control instance.
            this.xtraTabInterHarmonics.Controls.Add(this.cmbInterharmonics);
            this.xtraTabInterHarmonics.Name = "xtraTabInterHarmonics";
            this.xtraTabInterHarmonics.Size = new System.Drawing.Size(896, 461);
            this.xtraTabInterHarmonics.Text = "Interharmonics";
            // 
            // gridControlInterharmonics
            // 
            this.gridControlInterharmonics.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlInterharmonics.Location = new System.Drawing.Point(0, 61);
            // gridView2 is the main view and sole registered view of this grid, linked back to it
            // just below, in the same two-way pattern as gridView1.
            this.gridControlInterharmonics.MainView = this.gridView2;
            this.gridControlInterharmonics.Name = "gridControlInterharmonics";
            this.gridControlInterharmonics.Size = new System.Drawing.Size(896, 400);
            // TabIndex 2 on the grid and 1 on the combo again put the selector first in this
            // page's tab order.
            this.gridControlInterharmonics.TabIndex = 2;
            this.gridControlInterharmonics.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridView2.GridControl = this.gridControlInterharmonics;
            this.gridView2.Name = "gridView2";
            // 
            // cmbInterharmonics
            // 
            this.cmbInterharmonics.Location = new System.Drawing.Point(3, 12);
            this.cmbInterharmonics.Name = "cmbInterharmonics";
            this.cmbInterharmonics.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The entries follow the same order as cmbHarmonics, with the word harmonics added, so
            // equal indices in the two combos name the same quantity. For example, index 8 is the
            // L3 line current in both.
            this.cmbInterharmonics.Properties.Items.AddRange(new object[] {
            "Star voltage harmonics L1-N",
            "Star voltage harmonics L2-N",
            "Star voltage harmonics L3-N",
            "Line Voltage harmonics L1-L2",
            "Line Voltage harmonics L2-L3",
            "Line Voltage harmonics L3-L1",
            "Line current harmonics L1",
            "Line current harmonics L2",
            "Line current harmonics L3",
            "Line current harmonics N"});
            this.cmbInterharmonics.Size = new System.Drawing.Size(305, 28);
            this.cmbInterharmonics.TabIndex = 1;
            // 
            // flowLayoutError
            // 
            this.flowLayoutError.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutError.Controls.Add(this.lblInfo);
            this.flowLayoutError.Controls.Add(this.lblTemp);
            // Fill docking sizes the panel to the client area of its parent, so the 898 by 150
            // Size set below is only a starting value until layout runs.
            this.flowLayoutError.Dock = System.Windows.Forms.DockStyle.Fill;
            // TopDown flow stacks the children in the order they were added, so lblInfo is placed
            // above lblTemp. The panel computes their positions itself.
            this.flowLayoutError.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutError.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutError.Name = "flowLayoutError";
            this.flowLayoutError.Size = new System.Drawing.Size(898, 150);
            this.flowLayoutError.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(3, 3);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 13);
            this.lblInfo.TabIndex = 0;
            // 
            // lblTemp
            // 
            this.lblTemp.Location = new System.Drawing.Point(3, 22);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(0, 13);
            this.lblTemp.TabIndex = 1;
            // 
            // ucRealQEPOWERX
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // In the library's appearance objects, a color is applied only when its matching Use
            // option is on. Without this line, the BackColor above would be ignored and the skin's
            // own color used instead.
            this.Appearance.Options.UseBackColor = true;
            // AutoScaleDimensions records the 6 by 13 font cell the layout was built for. At
            // runtime, every size and location is scaled by the ratio of the actual font cell to
            // this one. With a 7 by 15 font, for example, a 120-pixel-wide button becomes 120 × 7
            // / 6 = 140.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // Font mode makes that scaling follow the control's font metrics rather than the
            // screen DPI value directly.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // AutoScroll adds scroll bars whenever the children extend past the visible area, so
            // the 902 by 691 layout stays reachable in a smaller host.
            this.AutoScroll = true;
            // panelControl1 is the only child this method adds directly to the user control.
            // Everything else reaches the screen through it.
            this.Controls.Add(this.panelControl1);
            // SkinName picks the skin by its string name. It takes effect only together with the
            // next line.
            this.LookAndFeel.SkinName = "WXI";
            // Turning off the default look and feel makes this control use its own SkinName
            // instead of following the application-wide skin.
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "ucRealQEPOWERX";
            // 902 by 691 is the control's starting size before font scaling, docking or its host
            // change it.
            this.Size = new System.Drawing.Size(902, 691);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            // EndInit is the closing half of the ISupportInitialize contract and pairs with a
            // BeginInit on the same object. It lets the panel apply settings it deferred during
            // setup. ResumeLayout(false) then re-enables layout without forcing an immediate pass.
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            // Each split-container panel gets the same EndInit and ResumeLayout(false) pair as the
            // outer panel, so the panels finish initializing before the container itself does.
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            // The second panel is closed the same way. Its EndInit and ResumeLayout calls must
            // stay paired, like every pair in this sequence.
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            // Closing the split container after both of its panels lets it apply its deferred
            // settings once both panels are in their finished state.
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            // Ending initialization on the tab control lets it apply its deferred settings to the
            // pages it holds, including the five laid out in this method.
            this.xtraTabControl1.ResumeLayout(false);
            // The Energies page has its layout resumed without an immediate pass, like the
            // containers above.
            this.xtraTabEnergies.ResumeLayout(false);
            // PerformLayout forces a layout pass on the Energies page right away, so its children
            // are positioned now rather than at the next layout event.
            this.xtraTabEnergies.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKVAhSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKVAh3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKVAh2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKVAh1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKVARhSumCap.Properties)).EndInit();
        }
        #endregion
    }
}
