/*
 * Declares the main window's controls as fields: tab pages, profile and search panels, chat lists,
 * message fields and picture boxes. It also holds fixed-size string buffers for browse and message
 * data, and the member's own profile text. Dispose releases the designer's component container,
 * then hands off to the base Form. The fields are shared state: any method of the partial class
 * can read or update them through these references, and all of it runs on the UI thread.
 */
using System.Windows.Forms;
using System.Threading;

namespace EzConnection
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every control field below is null until it is created and added to the form, since
        /// reference fields default to null in C#. A handler or method that touches one earlier
        /// would throw NullReferenceException, so they are only usable after the form's setup has
        /// run.
        /// </summary>
        private TabControl tabControl1;
        private TabPage SearchMembers;
        private TabPage OpenChat;
        private TabPage YourProfile;
        private TabPage Home;
        private TabPage Browse;
        private PictureBox pictureBox1;
        private Panel panel1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label label25;
        private Button btnFindMember;
        private Label label26;
        private ComboBox cmbosearch;
        private Label label28;
        private LinkLabel linkDelete;
        private PictureBox Picture4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private LinkLabel Uploadmainpic;
        private TextBox txtMyLookinfor;
        private TextBox txtMyAboutme;
        private LinkLabel uploadpic3;
        private LinkLabel uploadpic4;
        private LinkLabel uploadpic2;
        private LinkLabel editLookinfor;
        private LinkLabel EditAboutyou;
        private GroupBox groupBox2;
        private Button btnUpdateSocialNetworks;
        private Button btnsavelookinfor;
        private Button btnSaveAboutu;
        private LinkLabel linkLabel7;
        private Button btnTellOthers;
        private Label label13;
        private TextBox txtsearch;
        private Button button1;
        private GroupBox groupBox3;
        private LinkLabel linkLabel8;
        private LinkLabel linkLabel9;
        private LinkLabel linkLabel10;
        private LinkLabel linkLabel11;
        private LinkLabel linkLabel12;
        private LinkLabel linkLabel13;
        private LinkLabel linkLabel14;
        private Panel panel5;
        private ListBox LstChat;
        private Label lblRooms;
        private Panel panel4;
        private ListBox lstWhosonline;
        private Label label31;
        private Panel panel2;
        private Label label30;
        private Panel panel3;
        private TextBox txtCommentz;
        private Button btnsendletstalk;
        private Button btncreateroom;
        private GroupBox groupBox8;
        private Label lblNoresult;
        private Label label33;
        private Label label29;
        private PictureBox searchpic;
        private Label lblsearchusername;
        private Label label38;
        private Label label37;
        private TextBox txtsearchlookingfor;
        private TextBox txtsearchabout;
        private Label label36;
        private Label label35;
        private Label label34;
        private Label lblsexpreference;
        private Label lblsearchsex;
        private Label lblsearchage;
        private Label lblsearchstate;
        private Button btnAddUser;
        private Button btnmessage;
        private Label lblexample;
        private TabPage messagestab;
        private ListBox lstFriendList;
        private Button btnDeleteSelected;
        private GroupBox groupBox9;
        private Button btnMessageUser;
        private Button btnAddnewuser;
        private Label lblNewState;
        private Label lblNewAge;
        private Label lblNewUser;
        private PictureBox newmemberpic;
        private Button btnFullProfile;
        private Label label47;
        private Label label46;
        private Label label45;
        private Label label44;
        private Label label43;
        private Label label42;
        private PictureBox picturebrowser;
        private Button btnviewfullpro;
        private Button btnsendmessages;
        private Button btnaddtolist;
        private GroupBox groupBox10;
        private Button btnGoback;
        private Button btnnext;
        private Label label49;
        private Label label48;
        private RadioButton rdofemale;
        private RadioButton rdomale;
        private RadioButton rdobi;
        private Label label50;
        private Label label51;
        private RadioButton rdogay;
        private RadioButton rdostraight;
        private Label label54;
        private Button btnbrowse;
        private ComboBox cmbobrowse;
        private Label label52;
        private Label label53;
        private Label lblBrowseResults;
        private Label lblbrowseonline;
        private Label lblbrowsestate;
        private Label lblbrowsesexualpref;
        private Label lblbrowsegender;
        private Label lblbrowseage;
        private Label lblBrowseusername;
        private Label label56;
        private Label label55;
        private TextBox txtbrowselookingfor;
        private TextBox txtBrowseaboutyou;
        private Label lblloadingpro;
        private Label label57;
        private Label label58;
        private ListBox lstRooms;
        /// <summary>
        /// The fully qualified name is required because System.Threading is also imported and
        /// declares its own Timer, so a bare Timer would be ambiguous and not compile. This Windows
        /// Forms timer raises Tick on the UI thread, which lets its handler update the lists and
        /// labels directly without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private TextBox txtRooms;
        private Label label32;
        private GroupBox groupBox12;
        private Button btnMessagetabSendmessage;
        private Button btnmessagetabViewPro;
        private GroupBox groupBox11;
        private TextBox txtmessagemessage;
        private Label lblmessageto;
        private Label lblmessagefrom;
        private Label label59;
        private Label label41;
        private Label label40;
        private Label lblmessagecount;
        private TextBox txtmessagesubject;
        private Label label60;
        private Button btnPreviousmessage;
        private Button btnNextMessage;
        private Button btnreplymessage;
        private PictureBox pictureMessage;
        private Label label39;
        private Button btnAddToFriend;
        private Button btnRefreshMessage;
        private PictureBox pictureBox4;
        private PictureBox picSearch;
        private PictureBox picmessage;
        private PictureBox picAdduser;
        private Label label2;
        private Label label1;
        private Label label3;
        private PictureBox picaddtofriend;
        private Label label4;
        private PictureBox picsendmessages;
        private PictureBox picviefullpro;
        private Label label5;
        private Label label7;
        private Label label6;
        private PictureBox picnext;
        private PictureBox picprevious;
        private Label lblastmessage;
        private Label lblnextmessage;
        private PictureBox picmessagenext;
        private PictureBox picmessageback;
        private PictureBox picrefreshmessage;
        private Label lblrefreshmessage;
        private PictureBox picmessageadduser;
        private Label lbladdfriend;
        private PictureBox picmessagedelete;
        private Label lbldelete;
        private Label lblreply;
        private PictureBox picmessagereply;
        private GroupBox groupBox4;
        private GroupBox groupBox1;
        private GroupBox groupBox5;
        private Label label8;
        private TextBox txtfriendemail;
        private Label label9;
        private Label label10;
        private PictureBox picsendInvite;
        private Label label11;
        private PictureBox pictureBox5;

        /// <summary>
        /// The array has exactly 300 slots that never grow, and each slot is null until assigned.
        /// An index of 300 or more throws IndexOutOfRangeException, so any counter that walks it
        /// must stay between 0 and 299.
        /// </summary>
        string[] browserinfo = new string[300];
        /// <summary>
        /// InfoMessages and InfoSubject have the same length as browserinfo. A single index can
        /// therefore address all three without one going out of range before the others, though
        /// unfilled slots in each are still null.
        /// </summary>
        string[] InfoMessages = new string[300];
        string[] InfoSubject = new string[300];
        /// <summary>
        /// These start as empty strings rather than null. Reading Length, comparing or
        /// concatenating them before a profile is loaded gives a zero-length result instead of a
        /// NullReferenceException.
        /// </summary>
        string _Lookingfor = "";
        string _AboutMe = "";


        /// <summary>
        /// disposing is true when called through Dispose() or a using block, and false when called
        /// from the finalizer. Only the true path touches managed objects, because during
        /// finalization those objects may already have been finalized themselves.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container can be null when the form holds no non-visual components, so the check
            // avoids calling Dispose on a null reference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs on both the disposing and the finalizer paths. It lets the base Form
            // release its window handle and dispose its child controls, so skipping it would leak
            // those resources.
            base.Dispose(disposing);
        }
    }
}
