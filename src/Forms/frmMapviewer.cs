  /*
   * Declares the main map viewer window as a Windows Forms form. It holds the designer-managed
   * controls: map picture boxes, tab pages, trees, rich text boxes, menus and a market grid. It
   * also holds the drawing surfaces and managers for the main map and the minimap, plus one
   * reference per secondary tool window. Dispose releases resources in a fixed order. The designer
   * container goes first, and only when disposing is true. Then come the four bitmaps named for
   * the left bar, main map, minimap and top bar, then the database and config helpers if they
   * exist, and finally the base Form.
   */
  using System.Drawing;

  using System.Windows.Forms;

  using MapViewerV2.DatabaseCommon;
  using MapViewerV2.MapFunctions;
  using MapViewerV2.Forms.CharTools;
  using MapViewerV2.General;
  using MapViewerV2.Forms.Generic;
  using MapViewerV2.Forms.CombateSimulatorFight;
  using MapViewerV2.Forms.MapTools;
  using MapViewerV2.Forms.Alliances;
  using MapViewerV2.Forms.TurnBuilder;

  namespace MapViewerV2.Forms
  {
    /// <summary>
    /// Summary description for frmMapviewer.
    /// </summary>
    public partial class frmMapviewer : System.Windows.Forms.Form
    {
      // widgets automatically managed
      // by designer
      //
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// Every control from here down is a field of the form, so renaming one means renaming it in
      /// the designer-generated initialisation and in every handler that uses it.
      /// </summary>
      private System.Windows.Forms.PictureBox picMainMap;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Button btnReloadMap;
      private System.Windows.Forms.TabControl mainTabControl;
      private System.Windows.Forms.PictureBox picMiniMap;
      private System.Windows.Forms.TabPage tabManager;
      private System.Windows.Forms.TabPage tabParser;
      private System.Windows.Forms.PictureBox topBox;
      private System.Windows.Forms.PictureBox leftBox;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Button btnParseReport;
      private System.Windows.Forms.TabPage tabProv;
      private System.Windows.Forms.TabControl tabControl2;
      private System.Windows.Forms.TabPage tabPage6;
      private System.Windows.Forms.TabPage tabPage7;
      private System.Windows.Forms.TreeView treeMainData;
      private System.Windows.Forms.MenuStrip mainMenuStrip;
      private System.Windows.Forms.RichTextBox txtLocInfo;
      private System.Windows.Forms.ProgressBar progressBarFiles;
      private System.Windows.Forms.ContextMenuStrip cntxMainMap;
      private System.Windows.Forms.Button btnExportHTML;
      private System.Windows.Forms.Button button1;
      /// <summary>
      /// This tooltip is the MyTooltip type from MapViewerV2.General rather than the standard
      /// ToolTip, so its behaviour comes from that class.
      /// </summary>
      private MapViewerV2.General.MyTooltip toolTipMainMap;
      private System.Windows.Forms.CheckBox chkExtraLines;
      private System.Windows.Forms.Label label20;
      /// <summary>
      /// Unlike the other controls, the two image lists are public, so code holding a reference to
      /// this form can read their images directly.
      /// </summary>
      public System.Windows.Forms.ImageList imageList1;
      public System.Windows.Forms.ImageList imageListTextures;
      private System.Windows.Forms.RichTextBox textBox1;
      private System.Windows.Forms.ContextMenuStrip cntxSelect;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
      private System.Windows.Forms.CheckBox chkPromptEndReport;
      private System.Windows.Forms.PictureBox picUp;
      private System.Windows.Forms.PictureBox picDown;
      private System.Windows.Forms.PictureBox picFaery;
      private System.Windows.Forms.PictureBox picCloudland;
      private System.Windows.Forms.TabPage tabPage1;
      private System.Windows.Forms.RichTextBox txtMarket;
      private System.Windows.Forms.ToolStripMenuItem showGarrisonStockControlToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem centerProvinceInMinimapToolStripMenuItem;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.SplitContainer splitContainer1;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.PictureBox PicFindMap;
      private System.Windows.Forms.DataGridView marketTrans;
      private System.Windows.Forms.ToolStripMenuItem setDefaultCentreProvinceToolStripMenuItem;
      private System.Windows.Forms.TabPage tabPage2;
      private System.Windows.Forms.RichTextBox richDataBox;
      private System.Windows.Forms.Label lblUserNote;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label lblOwner;
      private System.Windows.Forms.PictureBox pic_markets;
      private System.Windows.Forms.PictureBox pic_quests;
      private System.Windows.Forms.PictureBox pic_cities;
      private System.Windows.Forms.PictureBox pic_nobles;
      private System.Windows.Forms.PictureBox pic_continents;
      private System.Windows.Forms.PictureBox pic_civilization;
      private System.Windows.Forms.PictureBox pic_Border;
      private System.Windows.Forms.PictureBox pic_color;
      private System.Windows.Forms.PictureBox pic_cartoon;
      private System.Windows.Forms.PictureBox pic_rps;
      private System.Windows.Forms.PictureBox pic_landscape;
      private System.Windows.Forms.PictureBox pic_stances;
      private System.Windows.Forms.PictureBox pic_unvisited;
      private System.Windows.Forms.PictureBox pic_tooltip;
      private System.Windows.Forms.PictureBox pic_save;
      private System.Windows.Forms.PictureBox pic_alliance;
      private System.Windows.Forms.ToolStripMenuItem manuallyEditProvinceDataToolStripMenuItem;
      private System.Windows.Forms.PictureBox pictureBox2;
      private System.Windows.Forms.HelpProvider skillHelp;
      private System.Windows.Forms.ContextMenuStrip ctxFindText;
      private System.Windows.Forms.ToolStripMenuItem findInMapToolStripMenuItem;
      private System.Windows.Forms.RichTextBox txtProvInfo;
      private System.Windows.Forms.TabPage tabPage4;
      private System.Windows.Forms.SplitContainer splitContainer2;
      private System.Windows.Forms.TabControl TabControl1;
      private System.Windows.Forms.TabPage tblActivity;
      private System.Windows.Forms.RichTextBox txtActionProvince;
      private System.Windows.Forms.TabPage tblActivityHist;
      private System.Windows.Forms.RichTextBox txtActionProvinceHist;
      private System.Windows.Forms.TabControl tabControl3;
      private System.Windows.Forms.TabPage tblActivityLoc;
      private System.Windows.Forms.RichTextBox txtActionLocal;
      private System.Windows.Forms.TabPage tblHistoryLoc;
      private System.Windows.Forms.RichTextBox txtLocHistory;
      private System.Windows.Forms.SplitContainer splitContainer3;
      private System.Windows.Forms.Panel panel5;
      private System.Windows.Forms.Panel panel6;
      private System.Windows.Forms.TextBox txtUserNotes;
      private System.Windows.Forms.Panel panel7;
      private System.Windows.Forms.MenuStrip menuConfig;
      private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
      private System.Windows.Forms.Panel panel8;
      private System.Windows.Forms.CheckBox chckReminder;
      private System.Windows.Forms.PictureBox pic_Storms;
      private System.Windows.Forms.PictureBox pic_sea;
      /// <summary>
      /// These text box columns belong to the market grid, and their declaration order is
      /// independent of their display order, which the grid's column setup decides.
      /// </summary>
      private System.Windows.Forms.DataGridViewTextBoxColumn Trade;
      private System.Windows.Forms.DataGridViewTextBoxColumn Who;
      private System.Windows.Forms.DataGridViewTextBoxColumn Price;
      private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
      private System.Windows.Forms.DataGridViewTextBoxColumn Wt;
      private System.Windows.Forms.DataGridViewTextBoxColumn Item;
      private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
      private System.Windows.Forms.Button btnLoadStances;
      private System.Windows.Forms.ToolStripMenuItem pinInnerLocationsOnMapToolStripMenuItem;
      private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
      private System.Windows.Forms.ToolStripMenuItem unpinInnerLocationsOnMapToolStripMenuItem;
      private System.Windows.Forms.Button button2;
      private System.Windows.Forms.TextBox txtUseRNoteTag;
      private System.Windows.Forms.Label lblUserNoteTag;
      private System.Windows.Forms.TabControl tabMarketInfo;
      private System.Windows.Forms.TabPage tabPage3;
      private System.Windows.Forms.TabPage tabPage5;
      private System.Windows.Forms.TreeView treeMarket;
      private System.Windows.Forms.ToolStripMenuItem nAvigateMapToLocalOrLocationToolStripMenuItem;
      private System.Windows.Forms.PictureBox pic_usernote;
      private System.Windows.Forms.PictureBox picZoom;
      private System.Windows.Forms.PictureBox picMagnify;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.TextBox txtWhatIs;
      private System.Windows.Forms.RichTextBox rtxtWhatIs;
      private System.Windows.Forms.Button button3;
      private System.Windows.Forms.Label lblZoom;
      private System.Windows.Forms.ComboBox cboZoom;
      private System.Windows.Forms.Label lblMapOptions;
      private System.Windows.Forms.Label lblMapTypes;
      private System.Windows.Forms.ToolStripMenuItem openNobleDetailToolStripMenuItem;

      // fields
      //
      private bool isTemplateDB;
      /// <summary>
      /// The width is stored as a plain int field, so it keeps its value between events until it is
      /// reassigned.
      /// </summary>
      private int splitContainerWidth;
      private bool splittedrShortMode;
      /// <summary>
      /// Four Graphics objects sit beside the four bitmaps that Dispose releases, one for each
      /// drawing surface: main map, minimap, top bar and left bar.
      /// </summary>
      private Graphics objGraphics;
      private Graphics objSmallMap;
      private Graphics objTopGraphics;
      private Graphics objLeftGraphics;

      /// <summary>
      /// The current user-note data and the coordinate under inspection are single references, so
      /// each holds one value at a time for the whole form.
      /// </summary>
      private clsUserNote userNotes;
      private locationCoord currentCoord;
      private ToolStripMenuItem recentFilesMenuHolder;

      /// <summary>
      /// dbFunc may stay null until a database is opened, which is why Dispose checks it before
      /// use.
      /// </summary>
      private DatabaseFunctions dbFunc;
      /// <summary>
      /// The map manager is public, unlike the minimap manager, so code holding this form can reach
      /// mpM directly.
      /// </summary>
      public MapManager mpM;
      private MiniMapManager miniMapM;
      /// <summary>
      /// Each secondary window has exactly one field, so the form can refer to at most one instance
      /// of each window type at a time.
      /// </summary>
      private frmAboutBox                          newAbout;
      private frmActivityStudy                  newActivitySearch;
      private frmBaseDataStudy                  newSkillSearch;
      private frmConfig                                newConfig;
      private frmGarrisonStock                   newGarrisonStock;
      private frmVisions                                 newVision;
      private frmFIGHTSimulator               newFightSim;
      private frmCharStances                    newCharStance;
      private frmNoblesDB                         newCharNobleInfo;
      private frmReportLog                          newReportLog;
      private frmUserNotes                         newUserNotes;
      private frmPinInnerLocation            newPinForm;
      private frmFactions                               newFactionForm;
      private frmAlliances                              newAlliances;
      private frmTurnBuilder                      newTurnBuilder;

      // widget asignation of events
      //
      bool picZoonEnable;


      // disposing !!
      //
      protected override void Dispose( bool disposing )
      {
        // disposing is true when Dispose() is called explicitly and false when the finalizer runs;
        // only in the first case may other managed objects such as the container be touched.
        if( disposing )
        {
          // components is null when nothing was ever registered in the container, and this check
          // avoids a NullReferenceException in that case.
          if (components != null) 
          {
            // Disposing the container disposes every component registered in it, so those
            // components need no separate disposal here.
            components.Dispose();
          }
        }

        // The four bitmaps are disposed whatever the value of disposing, and without a null check,
        // so each must already be assigned when Dispose runs; otherwise this line throws before
        // the helpers and base class are released.
        objLeftBarBMP.Dispose();
        objMainBMP.Dispose();
        objMiniBMP.Dispose();
        objTopBarBMP.Dispose();

        // The null check lets the form close cleanly even if no database connection helper was
        // ever created.
        if (dbFunc != null)
        {
          dbFunc.Dispose();
        }
        // configHelperHd follows the same rule: it is disposed only if it was created.
        if (configHelperHd != null)
        {
          configHelperHd.Dispose();
        }

        // base.Dispose runs last so the Form can tear down its window handle and child controls
        // after the form's own bitmaps and helpers are already released.
        base.Dispose( disposing );
      }
    }
  }
