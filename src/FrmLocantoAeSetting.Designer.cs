namespace Obsalin
{
    partial class FrmLocantoAeSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.LblLogin = new Sunny.UI.UILabel();
            this.LblUsername = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.LblPassword = new Sunny.UI.UILabel();
            this.Password = new Sunny.UI.UITextBox();
            this.LblOptions = new Sunny.UI.UILabel();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.LblInterval = new Sunny.UI.UILabel();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.LblSecond1 = new Sunny.UI.UILabel();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();

            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab1.Name = "Tab1";

            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.LblOptions);
            this.TabOptions.Controls.Add(this.LblPhoneFormat);
            this.TabOptions.Controls.Add(this.PhoneFormat);
            this.TabOptions.Controls.Add(this.LblFilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.LblIntervalList);
            this.TabOptions.Controls.Add(this.IntervalListMin);
            this.TabOptions.Controls.Add(this.uiLabel11);
            this.TabOptions.Controls.Add(this.IntervalListMax);
            this.TabOptions.Controls.Add(this.LblSecond1);
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            this.TabOptions.Controls.Add(this.uiLabel7);
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            this.TabOptions.Controls.Add(this.LblSecond2);
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            this.TabOptions.Controls.Add(this.uiLabel1);
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            this.TabOptions.Controls.Add(this.LblSecond3);
            this.TabOptions.Controls.Add(this.BtnReset);
            this.TabOptions.Name = "TabOptions";

            this.LblLogin.Location = new System.Drawing.Point(20, 15);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Size = new System.Drawing.Size(300, 23);

            this.LblUsername.Location = new System.Drawing.Point(20, 45);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Size = new System.Drawing.Size(100, 23);

            this.Username.Location = new System.Drawing.Point(130, 45);
            this.Username.Name = "Username";
            this.Username.Size = new System.Drawing.Size(200, 23);
            this.Username.TextChanged += new System.EventHandler(this.Username_TextChanged);

            this.LblPassword.Location = new System.Drawing.Point(20, 75);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(100, 23);

            this.Password.Location = new System.Drawing.Point(130, 75);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(200, 23);
            this.Password.TextChanged += new System.EventHandler(this.Password_TextChanged);
            this.Password.PasswordChar = '*';

            this.LblOptions.Location = new System.Drawing.Point(20, 110);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Size = new System.Drawing.Size(300, 23);

            this.LblPhoneFormat.Location = new System.Drawing.Point(20, 140);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Size = new System.Drawing.Size(100, 23);
            this.LblPhoneFormat.Text = "Phone format";

            this.PhoneFormat.Location = new System.Drawing.Point(130, 140);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Size = new System.Drawing.Size(200, 23);
            this.PhoneFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "+971((\\d{9}))", "0((\\d{9}))" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);

            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(20, 170);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(100, 23);
            this.LblFilterPhoneInitial.Text = "Phone initials";

            this.FilterPhoneInitial.Location = new System.Drawing.Point(130, 170);
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Size = new System.Drawing.Size(200, 23);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);

            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(130, 200);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(420, 23);

            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(20, 230);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(400, 23);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);

            this.LblInterval.Location = new System.Drawing.Point(20, 265);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Size = new System.Drawing.Size(300, 23);

            this.LblIntervalList.Location = new System.Drawing.Point(20, 295);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Size = new System.Drawing.Size(100, 23);

            this.IntervalListMin.Location = new System.Drawing.Point(130, 295);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Size = new System.Drawing.Size(50, 23);
            this.IntervalListMin.TextChanged += new System.EventHandler(this.Interval_TextChanged);

            this.uiLabel11.Location = new System.Drawing.Point(185, 295);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(15, 23);
            this.uiLabel11.Text = "-";

            this.IntervalListMax.Location = new System.Drawing.Point(205, 295);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Size = new System.Drawing.Size(50, 23);
            this.IntervalListMax.TextChanged += new System.EventHandler(this.Interval_TextChanged);

            this.LblSecond1.Location = new System.Drawing.Point(265, 295);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Size = new System.Drawing.Size(100, 23);

            this.LblIntervalNextPage.Location = new System.Drawing.Point(20, 325);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Size = new System.Drawing.Size(100, 23);

            this.IntervalNextPageMin.Location = new System.Drawing.Point(130, 325);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Size = new System.Drawing.Size(50, 23);
            this.IntervalNextPageMin.TextChanged += new System.EventHandler(this.Interval_TextChanged);

            this.uiLabel7.Location = new System.Drawing.Point(185, 325);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(15, 23);
            this.uiLabel7.Text = "-";

            this.IntervalNextPageMax.Location = new System.Drawing.Point(205, 325);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Size = new System.Drawing.Size(50, 23);
            this.IntervalNextPageMax.TextChanged += new System.EventHandler(this.Interval_TextChanged);

            this.LblSecond2.Location = new System.Drawing.Point(265, 325);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Size = new System.Drawing.Size(100, 23);

            this.LblIntervalDetail.Location = new System.Drawing.Point(20, 355);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Size = new System.Drawing.Size(100, 23);

            this.IntervalDetailMin.Location = new System.Drawing.Point(130, 355);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Size = new System.Drawing.Size(50, 23);
            this.IntervalDetailMin.TextChanged += new System.EventHandler(this.Interval_TextChanged);

            this.uiLabel1.Location = new System.Drawing.Point(185, 355);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(15, 23);
            this.uiLabel1.Text = "-";

            this.IntervalDetailMax.Location = new System.Drawing.Point(205, 355);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Size = new System.Drawing.Size(50, 23);
            this.IntervalDetailMax.TextChanged += new System.EventHandler(this.Interval_TextChanged);

            this.LblSecond3.Location = new System.Drawing.Point(265, 355);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Size = new System.Drawing.Size(100, 23);

            this.BtnReset.Location = new System.Drawing.Point(20, 390);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(150, 30);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);

            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Name = "TabFilters";

            this.LblFilterUrls.Location = new System.Drawing.Point(20, 15);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.Size = new System.Drawing.Size(400, 23);

            this.FilterUrls.Location = new System.Drawing.Point(20, 45);
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Size = new System.Drawing.Size(520, 330);
            this.FilterUrls.TextChanged += new System.EventHandler(this.FilterUrls_TextChanged);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;

            this.ClientSize = new System.Drawing.Size(580, 480);
            this.Controls.Add(this.Tab1);
            this.Name = "FrmLocantoAeSetting";
            this.Load += new System.EventHandler(this.FrmLocantoAeSetting_Load);

            this.Tab1.ResumeLayout(false);
            this.TabOptions.ResumeLayout(false);
            this.TabFilters.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
