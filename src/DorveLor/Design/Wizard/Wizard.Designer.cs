namespace DorveLor.Design.Wizard
{
    using System;
    using System.Windows.Forms;

    partial class Wizard : UserControl
    {
        private void mlb_Axis_ManualLabels_ListBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.mlb_Axis_ManualLabels.ListBox.SelectedItem != null)
                this.tb_Axis_ManualLabel.Text = this.mlb_Axis_ManualLabels.ListBox.SelectedItem.ToString();
        }

        private void FillManualLabels(ChartAxisItemsCollection collection)
        {
            this.mlb_Axis_ManualLabels.ListBox.Items.Clear();
            foreach (ChartAxisItem item in collection)
            {
                this.mlb_Axis_ManualLabels.ListBox.Items.Add(item.Value.ToString());
            }
            if (this.mlb_Axis_ManualLabels.ListBox.Items.Count > 0)
            {
                this.mlb_Axis_ManualLabels.ListBox.SelectedIndex = 0;
            }
        }

        private void mlb_Axis_ManualLabels_AddButton_Click(object sender, EventArgs e)
        {
            ChartAxis selectedAxis = this.GetSelectedAxis();
            ChartAxisItem item = new ChartAxisItem();
            double result = 0.0;
            bool flag = double.TryParse(this.tb_Axis_ManualLabel.Text, out result);
            item.Value = new decimal(flag ? result : 0.0);
            item.TextBlock.Text = !string.IsNullOrEmpty(this.tb_Axis_ManualLabel.Text) ? this.tb_Axis_ManualLabel.Text : "0";
            selectedAxis.Items.Add(item);
            this.mlb_Axis_ManualLabels.ListBox.Items.Clear();
            this.FillManualLabels(selectedAxis.Items);
        }

        private ChartAxis GetSelectedAxis()
        {
            string str;
            if (((str = this.ddl_Axis_SelectAxis.SelectedItem.ToString()) != null) && ((str == "Y Axis") || (str == "Y Axis 2")))
            {
                if (str == "Y Axis")
                {
                    return this.ChartControlWorking.Chart.PlotArea.YAxis;
                }
                if (str == "Y Axis 2")
                {
                    return this.ChartControlWorking.Chart.PlotArea.YAxis2;
                }
                return this.ChartControlWorking.Chart.PlotArea.XAxis;
            }
            return this.ChartControlWorking.Chart.PlotArea.XAxis;
        }

        private void DefineSeriesLabelsProperties(int index)
        {
            RemoveEventLabelsLegendsTitleTabControls();
            this.cb_LLT_SeriesLabels_Visible.Checked = this.ChartControlWorking.Chart.Series[index].Appearance.LabelAppearance.Visible;
            this.tb_LLT_SeriesLabels_Rotation.NumberValue = this.ChartControlWorking.Chart.Series[index].Appearance.LabelAppearance.RotationAngle;
            this.tb_LLT_SeriesLabels_Distance.NumberValue = this.ChartControlWorking.Chart.Series[index].Appearance.LabelAppearance.Distance;
            this.FillFromEnum(this.ddl_LLT_SeriesLabels_Align, typeof(DorveLor.Styles.AlignedPositions));
            this.ddl_LLT_SeriesLabels_Align.SelectedItem = this.ChartControlWorking.Chart.Series[index].Appearance.LabelAppearance.Position.AlignedPosition.ToString();
            this.AddEventLabelsLegendsTitleTabControls();
        }

        private void ddl_LLT_SeriesLabels_Align_DropDownClosed(object sender, System.EventArgs e)
        {
            int index = this.ddl_LLT_Series.SelectedIndex;
            if (index >= 0)
                this.ChartControlWorking.Chart.Series[index].Appearance.LabelAppearance.Position.AlignedPosition = (DorveLor.Styles.AlignedPositions)GetEnumValue(typeof(DorveLor.Styles.AlignedPositions), this.ddl_LLT_SeriesLabels_Align.SelectedIndex);
        }

        private void tb_LLT_SeriesLabels_Distance_Leave(object sender, System.EventArgs e)
        {
            int index = this.ddl_LLT_Series.SelectedIndex;
            if (index >= 0)
                this.ChartControlWorking.Chart.Series[index].Appearance.LabelAppearance.Distance = (int)tb_LLT_SeriesLabels_Distance.NumberValue;

        }

        private void tb_LLT_SeriesLabels_Rotation_Leave(object sender, System.EventArgs e)
        {
            int index = this.ddl_LLT_Series.SelectedIndex;
            if (index >= 0)
                this.ChartControlWorking.Chart.Series[index].Appearance.LabelAppearance.RotationAngle = tb_LLT_SeriesLabels_Rotation.NumberValue;

        }

        private void cb_LLT_SeriesLabels_Visible_CheckedChanged(object sender, System.EventArgs e)
        {
            int index = this.ddl_LLT_Series.SelectedIndex;
            if (index >= 0)
                this.ChartControlWorking.Chart.Series[index].Appearance.LabelAppearance.Visible = this.cb_LLT_SeriesLabels_Visible.Checked;

        }

        private void ddl_LLT_Series_DropDownClosed(object sender, System.EventArgs e)
        {
            int index = this.ddl_LLT_Series.SelectedIndex;
            if (index >= 0)
                DefineSeriesLabelsProperties(index);

        }

        private void ddl_LLT_Legend_Aligment_DropDownClosed(object sender, System.EventArgs e)
        {
            this.ChartControlWorking.Chart.Legend.Appearance.Position.AlignedPosition = (DorveLor.Styles.AlignedPositions)GetEnumValue(typeof(DorveLor.Styles.AlignedPositions), this.ddl_LLT_Legend_Aligment.SelectedIndex);
        }

        private void ddl_LLT_Legend_Marker_DropDownClosed(object sender, System.EventArgs e)
        {
            this.ChartControlWorking.Chart.Legend.Appearance.ItemMarkerAppearance.Figure = this.ddl_LLT_Legend_Marker.SelectedItem.ToString();
        }

        private void cb_LLT_Legend_Visible_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ChartControlWorking.Chart.Legend.Appearance.Visible = this.cb_LLT_Legend_Visible.Checked;
        }

        private void tb_LLT_Title_Text_Leave(object sender, System.EventArgs e)
        {
            this.ChartControlWorking.Chart.ChartTitle.TextBlock.Text = this.tb_LLT_Title_Text.Text;
        }

        private void ddl_LLT_Title_Aligment_DropDownClosed(object sender, System.EventArgs e)
        {
            this.ChartControlWorking.Chart.ChartTitle.Appearance.Position.AlignedPosition = (DorveLor.Styles.AlignedPositions)GetEnumValue(typeof(DorveLor.Styles.AlignedPositions), this.ddl_LLT_Title_Aligment.SelectedIndex);
        }

        private void cb_LLT_Title_Visible_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ChartControlWorking.Chart.ChartTitle.Appearance.Visible = this.cb_LLT_Title_Visible.Checked;
        }
    }
}
