namespace Sydera.MoCoPlugin2
{
    partial class MoCoControl
    {
        private void txbScene11_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbScene11, VAR_NAME.Cnt_nviScene_UCPTduskPos12, " ");
        }

        private void txbScene12_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbScene12, VAR_NAME.Cnt_nviScene_UCPTglarePos13, " ");
        }

        private void txbScene13_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbScene13, VAR_NAME.Cnt_nviScene_UCPToverrdPos14, " ");    
        }

        private void txbScene14_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbScene14, VAR_NAME.Cnt_nviScene_UCPTmaintPos15, " ");
        }

        private void txbScene15_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbScene15, VAR_NAME.Cnt_nviScene_UCPTsunOffPos16, " ");    
        }

        private void txbGlobalContrlIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbGlobalContrlIn, VAR_NAME.Cnt_nviGlobalCtrl, " ");   
        }
        private void txbGroupControlIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbGroupControlIn, VAR_NAME.Cnt_nviGroupCtrl, " ");   
        }
        private void txbLocalControlIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbLocalControlIn, VAR_NAME.Cnt_nviLocalCtrl, " ");       
        }
        private void txbOccManContrIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbOccManContrIn, VAR_NAME.Cnt_nviOccManCmd, " ");   
        }
        private void txbOccSensorIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbOccSensorIn, VAR_NAME.Cnt_nviOccSensor, " ");   
        }
        private void txbSceneIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbSceneIn, VAR_NAME.Cnt_nviScene, " ");   
        }
        private void txbSetMaintenance_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbSetMaintenance, VAR_NAME.Cnt_nviSetMaint, " "); 
        }
        private void txbSetOverrideIn_DoubleClick(object sender, System.EventArgs e)
        {
            hClass.ShowSetDlg(this.txbSetOverrideIn, VAR_NAME.Cnt_nviSetOverrd, " ");  
        }
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate; false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
