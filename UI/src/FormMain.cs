using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BLL;
using Model;
using SkinSharp;
using UI.Properties;

namespace UI
{
    public partial class FormMain : Form
    {

        public SkinH_Net skn = new SkinH_Net();
        private List<Model.Model> models;

        /// <summary>
        /// This is false once any of the title, content or time boxes has changed since the last
        /// load, save or clear.
        /// </summary>
        private bool isSave = true;//设置是否保存内容
        /// <summary>
        /// This is the place of the entry being edited in models and lstManual, -1 when it is not
        /// listed.
        /// </summary>
        private int index = -1;//记录要删除或是要查看的条目
        /// <summary>
        /// This is the Id of the stored entry being edited. A value of -1 means none is, and a save
        /// will insert a new one.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// This is the index in the content text where the next search begins.
        /// </summary>
        private int currPos = 0;//记录检索到的位置

        public FormMain()
        {
            skn.Attach_Ex("skin.she", "");
            InitializeComponent();
        }

        #region 窗体的相关事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            this.tmrNow.Enabled = true;//开启当前时间的定时器
            UpdateList();//更新当前列表
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsSave())//如果此时内容已经改变
            {
                // Cancelling keeps the form open when the user picks Cancel at the save prompt.
                e.Cancel = true;//取消关闭事件
            }
        }

        #endregion

        /// <summary>
        /// 更新当前视图的列表
        /// <remarks>
        /// 默认状态，根据搜索框的内容，显示当前记录
        /// </remarks>
        /// </summary>
        private void UpdateList()
        {
            lstManual.Items.Clear();
            // Setting Text raises txtSearch_TextChanged. That handler ignores an empty string, so
            // clearing here does not start a filtered query. The placeholder is left as it is so
            // the hint stays visible.
            if (txtSearch.Text != "在此输入内容可全文检索...")
            {
                txtSearch.Text = "";
            }
            models = new BLL.BLL().GetManual();//获得目录列表
            // index follows the edited entry to its place in the new list.
            index = models.FindIndex(m => m.Id == id);
            foreach (Model.Model model in models)
            {
                lstManual.Items.Add(model.Title);//将手册的标题放到视图
            }
            // The count is updated only for the full list, not for filtered results.
            tsslblCount.Text = string.Format("当前共有 {0} 条记录", lstManual.Items.Count);
        }

        /// <summary>
        /// 按条件更新当前视图的列表
        /// </summary>
        private void UpdateList(string condition)
        {
            lstManual.Items.Clear();
            models = new BLL.BLL().GetManual(condition);
            // A null result from the filtered query leaves the list empty.
            if (models != null)
            {
                index = models.FindIndex(m => m.Id == id);
                foreach (Model.Model model in models)
                {
                    lstManual.Items.Add(model.Title);//将手册的标题放到视图
                }
            }
        }

        /// <summary>
        /// 判断手册内容是否被更改
        /// </summary>
        private bool IsSave()
        {
            if (!isSave)//如果此时内容已经改变
            {
                DialogResult dlgR = MessageBox.Show(String.Format("手册 {0} 内容已经改变，想要保存吗？"
                        , Text), "程序员手册", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                if (dlgR == DialogResult.Yes)//决定保存修改的内容
                {
                    //提供一次保存的机会
                    tsbtnSave_Click(null, null);
                    // tsbtnSave_Click sets isSave to true only when the write succeeds. If
                    // validation fails or the database returns -1, isSave stays false, so this
                    // returns false and the caller stops what it was doing.
                    return isSave;
                }
                else if (dlgR == DialogResult.No)//选择不保存修改的内容
                {
                    //清空手册显示区域的内容
                    txtShowTitle.Text = txtShowContent.Text = txtShowTime.Text = "";
                    // The boxes are cleared first, which sets isSave to false, so it is reset here
                    // afterwards. The next save inserts a new entry.
                    isSave = true;
                    id = index = -1;
                    ChangeTitle();//去掉标题上的*号
                    return true;
                }
                else//取消操作
                {
                    // Returning false makes the caller abort its action and keep the edited text.
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 对标题文本进行更改处理
        /// </summary>
        private void ChangeTitle()
        {
            if (isSave)//如果内容没有被更改
            {
                if (Text.Contains("*"))//如果有标记
                {
                    Text = Text.Substring(0, Text.LastIndexOf("*"));//去掉标记
                }
            }
            else//当前标题未保存
            {
                if (string.IsNullOrWhiteSpace(txtShowTitle.Text))//如果标题为空
                {
                    Text = "未保存 - 程序员手册*";
                }
                else
                {
                    Text = txtShowTitle.Text + " - 程序员手册*";
                }
            }
        }

        /// <summary>
        /// 检索处理
        /// </summary>
        private void SearchText()
        {
            if (txtSearch.Text != "在此输入内容可全文检索..." && !string.IsNullOrWhiteSpace(txtSearch.Text))//如果搜索框中的内容不为空且不是提示性文本
            {
                // Searching starts from currPos. For example, with content of length 10 and a
                // match of "ab" at 8, currPos becomes 10. The next IndexOf from 10 returns -1 and
                // resets currPos to 0, so the next click wraps to the start. This check only
                // matters when the content has become shorter than a position kept from an earlier
                // entry.
                if (currPos > txtShowContent.Text.Length)//当前位置超出内容长度时重新开始查找
                {
                    currPos = 0;
                }
                int pos = txtShowContent.Text
                    .IndexOf(txtSearch.Text, currPos, StringComparison.CurrentCultureIgnoreCase);//从当前位置向后搜索
                if (pos != -1)//如果找到
                {
                    txtShowContent.Select(pos, txtSearch.Text.Length);//选中找到的位置并使文本框获得焦点
                    txtShowContent.ScrollToCaret();//显示找到的位置
                    // Moving past the match makes the next click find the following occurrence
                    // instead of the same one.
                    currPos = txtShowContent.SelectionStart + txtSearch.Text.Length;//更新当前位置
                    txtShowContent.Focus();//以高亮的状态显示查找到的内容
                }
                else//如果没有找到
                {
                    currPos = 0;//重新开始查找
                }
            }
        }

        #region 搜索框相关事件的实现
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in the search box first asks about unsaved changes. If the user cancels, the
            // keystroke is discarded so the list is not filtered while an edit is pending.
            if (!IsSave())//如果未保存　
            {
                e.Handled = true;//拦截输入
            }
        }

        private void txtSearch_Enter(object sender, EventArgs e)
        {
            if (txtSearch.Text == "在此输入内容可全文检索...")//如果搜索框中的内容没有变化
            {
                txtSearch.Text = "";//清空
                txtSearch.ForeColor = Color.Black;//改变为黑色
            }
        }
        #endregion

        /// <summary>
        /// 调用网页链接到作者的微博
        /// </summary>
        private void tsslblLnk_Click(object sender, EventArgs e)
        {
            OpenUrl("http://microblog.example/author");
        }

        /// <summary>
        /// 用浏览器打开网页
        /// </summary>
        private static void OpenUrl(string url)
        {
            // Off Windows, Mono's Process.Start(url) does not hand the URL on to a browser, so
            // xdg-open does.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process.Start(url);
            }
            else
            {
                Process.Start(new ProcessStartInfo("xdg-open", url) { UseShellExecute = false });
            }
        }

        /// <summary>
        /// 时间计时器
        /// </summary>
        private void tmrNow_Tick(object sender, EventArgs e)
        {
            tsslblTime.Text = "当前时间：" + DateTime.Now.ToString();//显示当前时间
        }

        /// <summary>
        /// 单机时间栏用当前时间替换记录的时间
        /// </summary>
        private void tsslblTime_Click(object sender, EventArgs e)
        {
            txtShowTime.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// 文本内容改变触发方法
        /// </summary>
        private void txtShowTitle_TextChanged(object sender, EventArgs e)
        {
            // This handler is wired to TextChanged on the title, content and time boxes. It also
            // fires when code assigns their Text, so every place that loads or clears an entry
            // must set isSave back to true after the assignment, not before.
            isSave = false;//修改内容会会使该条内容改变
            ChangeTitle();//标题将加*
        }

        /// <summary>
        /// 点击列表条目显示对应内容
        /// </summary>
        private void lstManual_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && lstManual.SelectedIndex != -1)
            {
                if (IsSave())//如果列表选择项没有发现更改
                {
                    // models and lstManual.Items are filled in the same order by UpdateList, so a
                    // list index is also an index into models.
                    index = lstManual.SelectedIndex;
                    id = models[index].Id;
                    //填充当前选择项
                    txtShowTitle.Text = models[index].Title;
                    txtShowContent.Text = models[index].Content;
                    txtShowTime.Text = models[index].Time;
                    // Assigning the three text boxes above just marked the entry as changed
                    // through TextChanged, so this reset must come after them.
                    isSave = true;//修改过来之后当前手册未被改变
                    ChangeTitle();//去掉标题上的*号
                    //搜索数据
                    SearchText();//列表选择改变时也进行检索
                }
                else
                {
                    // The user cancelled at the save prompt, so the previous selection is put back
                    // to keep the list in step with the entry still being edited.
                    lstManual.SelectedIndex = index;//防止意外
                }
            }
        }

        /// <summary>
        /// 创建新的手册内容
        /// </summary>
        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            if (IsSave())//如果已经保存
            {
                // id -1 tells tsbtnSave_Click to insert a new row rather than update one.
                id = index = lstManual.SelectedIndex = -1;//清除当前操作
                //清空显示区域上的内容
                txtShowTitle.Text = txtShowContent.Text = txtShowTime.Text = "";
                // This reset must come after the clearing line for the same reason.
                isSave = true;
                ChangeTitle();//去除标题的*号
                UpdateList();//重新更新目录
            }
        }

        /// <summary>
        /// 保存手册内容
        /// </summary>
        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            //进行必要的验证
            if (txtShowTitle.Text.Trim() == "" || txtShowContent.Text.Trim() == "" || txtShowTime.Text.Trim() == "")
            {
                MessageBox.Show("请把手册内容补充完整！", "程序员手册"
                   , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (id == -1)//如果是新插入的手册
                {
                    //封装插入数据
                    Model.Model model = new Model.Model();
                    model.Title = txtShowTitle.Text;
                    model.Content = txtShowContent.Text;
                    model.Time = txtShowTime.Text;
                    int s = new BLL.BLL().InsertManual(model);//向数据库中插入数据
                    if (s != -1)//如果插入数据成功
                    {
                        isSave = true;//内容已经保存
                        ChangeTitle();//去掉标题上的*号
                        UpdateList();//更新手册目录
                        // This relies on the newly inserted entry being listed last after the
                        // reload. index and id follow it, so the next save updates this entry.
                        index = lstManual.SelectedIndex = lstManual.Items.Count - 1;
                        id = models[index].Id;
                    }
                    else
                    {
                        isSave = false;
                        MessageBox.Show("系统繁忙！", "程序员手册"
                          , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else//如果是已经存在的手册
                {
                    //封装更新数据
                    Model.Model model = new Model.Model();
                    // The Id of the loaded entry selects the row to update. Only the text fields
                    // come from the form.
                    model.Id = id;
                    model.Title = txtShowTitle.Text;
                    model.Content = txtShowContent.Text;
                    model.Time = txtShowTime.Text;
                    int s = new BLL.BLL().UpdateManual(model);//向数据库中更新数据
                    if (s != -1)//如果更新数据成功
                    {
                        isSave = true;//内容已经保存
                        ChangeTitle();//去掉标题上的*号
                        UpdateList();//更新手册目录
                        // UpdateList rebuilt the list and dropped the selection, so it is restored
                        // where UpdateList found the entry.
                        lstManual.SelectedIndex = index;//让现在修改的这条内容仍然被选中
                    }
                    else
                    {
                        isSave = false;
                        MessageBox.Show("系统繁忙！", "程序员手册"
                             , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 删除一条当前记录
        /// </summary>
        private void tsbtnDel_Click(object sender, EventArgs e)
        {
            if (lstManual.SelectedIndex == -1)//如果没有选择任何目录
            {
                MessageBox.Show("请选择要删除的手册！", "程序员手册"
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (MessageBox.Show("确定要删除这条记录吗？", "程序员手册"
                   , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//确定删除这条内容吗？
                {
                    // The selected list position is used directly as the index into models.
                    int s = new BLL.BLL().DelManual(models[lstManual.SelectedIndex]);//从数据库中删除制定记录
                    if (s != -1)//如果删除操作成功
                    {
                        MessageBox.Show("删除成功！", "程序员手册"
                            , MessageBoxButtons.OK, MessageBoxIcon.Information);

                        //清空手册显示区域的内容
                        txtShowTitle.Text = txtShowContent.Text = txtShowTime.Text = "";
                        isSave = true;
                        id = index = -1;
                        // The title is set directly because ChangeTitle only strips a trailing "*"
                        // and would leave the deleted entry's name.
                        Text = "程序员手册 V1.0";
                        UpdateList();//更新列表
                    }
                    else
                    {
                        MessageBox.Show("系统繁忙！", "程序员手册"
                          , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        private void tsbtnCopy_Click(object sender, EventArgs e)
        {
            if (fbdlgFile.ShowDialog() == DialogResult.OK)//如果选择了目录
            {
                try
                {
                    // File.Copy without the overwrite flag throws if the target exists, so an
                    // existing backup is detected here and the user decides whether to overwrite
                    // it.
                    if (File.Exists(fbdlgFile.SelectedPath + "\\Manual.bak"))//如果该目录下已有备份文件
                    {
                        //是否覆盖
                        if (MessageBox.Show("当前目录下已有备份文件，是否要覆盖？", "程序员手册"
                       , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//是否覆盖当前备份文件
                        {
                            File.Copy(Application.StartupPath + "\\Manual.mdb"
                                , fbdlgFile.SelectedPath + "\\Manual.bak", true);
                        }
                    }
                    else
                    {
                        File.Copy(Application.StartupPath + "\\Manual.mdb"
                        , fbdlgFile.SelectedPath + "\\Manual.bak");
                    }
                }
                catch//如果操作中出现异常
                {
                    MessageBox.Show("备份数据库失败！", "程序员手册"
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 导入数据库文件
        /// </summary>
        private void tsbtnOpen_Click(object sender, EventArgs e)
        {
            if (odlgFile.ShowDialog() == DialogResult.OK)//如果选择了备份文件
            {
                try
                {
                    if (File.Exists(Application.StartupPath + "\\Manual.mdb"))//如果数据存在
                    {

                        //是否覆盖
                        if (MessageBox.Show("导入数据会覆盖当前数据库，是否要覆盖？", "程序员手册"
                       , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//是否覆盖当前数据库
                        {
                            // This replaces the database file next to the program and then reloads
                            // the list from it.
                            File.Copy(odlgFile.FileName, Application.StartupPath + "\\Manual.mdb", true);
                            UpdateList();
                        }
                    }
                    else//如果数据库不存在
                    {
                        File.Copy(odlgFile.FileName, Application.StartupPath + "\\Manual.mdb");
                        UpdateList();

                    }
                }
                catch//如果操作中出现异常
                {
                    MessageBox.Show("导入数据库失败！", "程序员手册"
                      , MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 刷新手册列表
        /// </summary>
        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {
            if (IsSave())//检查手册内容是否已经保存
            {
                UpdateList();
            }
        }

        /// <summary>
        /// 查看相关信息
        /// </summary>
        private void tsbtnAbout_Click(object sender, EventArgs e)
        {
            OpenUrl("http://about.example/news/1530.html");
        }

        /// <summary>
        /// 方向按钮
        /// </summary>
        private void picNext_Click(object sender, EventArgs e)
        {
            SearchText();
        }

        /// <summary>
        /// 当前搜索内容改变时触发方法
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // The placeholder and blank text are skipped, so clearing the box leaves the current
            // list as it is.
            if (!(string.IsNullOrWhiteSpace(txtSearch.Text) || txtSearch.Text == "在此输入内容可全文检索..."))
            {
                UpdateList(txtSearch.Text);
            }
        }

        /// <summary>
        /// 手册内容TextBox按键接收事件
        /// </summary>
        private void txtShowContent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)//ctrl+s
            {
                // The title, content and time boxes all share this handler, so Ctrl+S saves from
                // any of them.
                tsbtnSave_Click(sender, e);
            }
        }
    }
}
