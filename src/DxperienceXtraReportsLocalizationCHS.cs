/*
 * Supplies Simplified Chinese text for the DevExpress XtraReports library by overriding its
 * localizer lookup. It covers the library's report messages, designer commands, menu captions,
 * tooltips and property labels. A single method maps each ReportStringId value to a fixed string
 * through three consecutive switch statements. Any id that none of them lists is handed to the
 * base localizer. The class keeps no state, so for a listed id the result depends only on the id
 * passed in. Menu captions carry ampersand access-key markers and several messages carry
 * composite-format placeholders, and both must survive any edit to the text.
 */
namespace PeldaLin.IEDP.PTDeclaration {
    using System.Windows.Forms;
    using System.Resources;

    /// <summary>
    /// Derives from ReportLocalizer so that overriding GetLocalizedString replaces the text the
    /// library receives for each id. It declares no fields and no constructor, so construction is
    /// the inherited one and an instance carries nothing beyond what the base class holds.
    /// </summary>
    public class DxperienceXtraReportsLocalizationCHS : DevExpress.XtraReports.Localization.ReportLocalizer {

        /// <summary>
        /// Looks id up in three switches in turn, and the first case that matches returns its
        /// literal at once. Later switches and the base call are therefore reached only for ids the
        /// earlier switches lack. For example, Cmd_Copy misses every case of the first switch and
        /// returns from the second. Verb_Save misses the first two and returns from the third. An
        /// id listed nowhere reaches the base call at the end. No case here returns null or an
        /// empty string.
        /// </summary>
        public override string GetLocalizedString(DevExpress.XtraReports.Localization.ReportStringId id) {

            // The first switch holds error and message texts plus a few designer commands. Each
            // case ends in return, which satisfies the C# rule against falling from one case into
            // the next, so a new case needs its own return or break. Case labels must be unique
            // within one switch, but the same id could legally appear in a later switch as well.
            // There it would never be reached, because this switch returns first.
            switch (id) {
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_FileNotFound):
                    return "文件没有找到";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_WrongReportClassName):
                    return "一个错误发生在并行化期间 - 可能是报表类名错误";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_CreateReportInstance):
                    // The \r\n is a literal carriage return and line feed, so the question appears
                    // on a second line below the first sentence wherever the text is displayed.
                    return "您试图打开一个不同类型的报表来编辑。\r\n是否确定建立实例？";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_FileCorrupted):
                    return "不能加载报表，文件可能被破坏或者报表组件丢失。";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_FileContentCorrupted):
                    return "不能加载报表布局，文件可能损坏或包含错误的信息。";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_IncorrectArgument):
                    return "参数值输入不正确";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_InvalidMethodCall):
                    return "对象的当前状态下不能调用此方法";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_ScriptError):
                    // {0} is a composite-format placeholder placed after the colon and a line
                    // break. When the string is passed to string.Format with the script error
                    // details, those details land on the second line. Removing the placeholder
                    // silently drops the details. Adding {1} while only one argument is supplied
                    // makes string.Format throw FormatException.
                    return "在脚本中发现错误：\r\n{0}";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_ScriptExecutionError):
                    // Composite formatting allows the same index to appear twice, and {0} is used
                    // twice here. With arguments P and E, the text reads: the error line ending in
                    // P and a colon, then a new line holding a space and E, then a third line that
                    // names P again. Keep both indices. Any index beyond the arguments actually
                    // passed causes a FormatException when the string is formatted.
                    return "在脚本执行过程中发现错误 {0}:\r\n {1}\r\n过程 {0} 被运行，将不能再被调用。";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_InvalidReportSource):
                    return "无法设置原报表";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_IncorrectBandType):
                    return "无效的带型";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_InvPropName):
                    return "无效的属性名";
                // This and the next two barcode messages are plain text with no placeholders and
                // no line breaks, so their wording can change without any effect on how they are
                // formatted.
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_CantFitBarcodeToControlBounds):
                    return "条形码控件的边界太小";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_InvalidBarcodeText):
                    return "在文本中有无效的字符";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_InvalidBarcodeTextFormat):
                    return "无效的文本格式";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_CreateSomeInstance):
                    return "在窗体中不能建立两个实例类。";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_DontSupportMulticolumn):
                    return "详细报表不支持多字段。";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_FillDataError):
                    // The text ends in a colon and has no placeholder, so formatting it inserts
                    // nothing. Any error detail shown after the colon has to be joined on from
                    // outside this string.
                    return "数据加载时发生错误。错误为：";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_CyclicBoormarks):
                    return "报表循环书签";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_LargeText):
                    return "文本太长";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_ScriptingPermissionErrorMessage):
                    // This message uses \n\n rather than the \r\n of the earlier messages, which
                    // puts a blank line between each of its three parts. {0} at the end receives
                    // the details when the text is formatted, and removing it drops them.
                    return "在此报表不允许运行脚本。\n\n信息:\n\n{0}";
                case (DevExpress.XtraReports.Localization.ReportStringId.Msg_ScriptingErrorTitle):
                    return "脚本错误";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_InsertDetailReport):
                    return "插入详细报表";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_InsertUnboundDetailReport):
                    return "非绑定";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_ViewCode):
                    return "检视代码";
                // Cmd_BringToFront and UD_TTip_BringToFront further down return equal text from
                // separate cases. Each is its own literal, so editing one leaves the other
                // unchanged. Matching the two is a manual task, and the same holds for
                // Cmd_SendToBack and its tooltip.
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_BringToFront):
                    return "移到最上层";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_SendToBack):
                    return "移到最下层";
            }


            // The second switch covers designer commands, property categories, band names and
            // toolbar tooltips. The first switch has no default, so an id it does not list ends
            // that switch without a return and control arrives here. Every case here returns as
            // well, so the third switch runs only for ids absent from both.
            switch (id) {
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_AlignToGrid): return "对齐网格线";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_TopMargin): return "顶端边缘";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_BottomMargin): return "底端边缘";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_ReportHeader): return "报表首";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_ReportFooter): return "报表尾";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_PageHeader): return "页首";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_PageFooter): return "页尾";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_GroupHeader): return "群组首";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_GroupFooter): return "群组尾";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_Detail): return "详细";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_DetailReport): return "详细报表";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_RtfClear): return "清除";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_RtfLoad): return "加载文件...";
                // An ampersand before a letter marks that letter as the keyboard access key in
                // Windows Forms menus. The letter is shown underlined and the ampersand itself is
                // hidden. The marker sits in parentheses after the Chinese words because the
                // caption has no Latin letter of its own to underline. Here the key is I.
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_TableInsert): return "插入(&I)";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_TableInsertRowAbove): return "上行(&A)";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_TableInsertRowBelow): return "下行(&B)";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_TableInsertColumnToLeft): return "左列(&L)";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_TableInsertColumnToRight): return "右列(&R)";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_TableInsertCell): return "单元格(&C)";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_TableDelete): return "删除(&L)";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_TableDeleteRow): return "行(&R)";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_TableDeleteColumn): return "列(&C)";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_TableDeleteCell): return "单元格(&L)";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_Cut): return "剪贴";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_Copy): return "复制";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_Paste): return "粘贴";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_Delete): return "删除";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_Properties): return "属性";
                case (DevExpress.XtraReports.Localization.ReportStringId.Cmd_InsertBand): return "插入区段";
                // The category texts carry no access-key markers or placeholders; they are plain
                // labels returned unchanged.
                case (DevExpress.XtraReports.Localization.ReportStringId.CatLayout): return "布局";
                case (DevExpress.XtraReports.Localization.ReportStringId.CatAppearance): return "版面";
                case (DevExpress.XtraReports.Localization.ReportStringId.CatData): return "数据";
                case (DevExpress.XtraReports.Localization.ReportStringId.CatBehavior): return "状态";
                case (DevExpress.XtraReports.Localization.ReportStringId.CatNavigation): return "导航";
                case (DevExpress.XtraReports.Localization.ReportStringId.CatPageSettings): return "页面设置";
                case (DevExpress.XtraReports.Localization.ReportStringId.CatUserDesigner): return "用户设计";
                case (DevExpress.XtraReports.Localization.ReportStringId.BandDsg_QuantityPerPage): return "一个页面集合";
                case (DevExpress.XtraReports.Localization.ReportStringId.BandDsg_QuantityPerReport): return "一个报表集合";
                // Keeps the Latin word XtraReport directly inside the Chinese caption.
                // UD_FormCaption near the end of this switch returns identical text from a
                // separate literal.
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_ReportDesigner): return "XtraReport设计";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Msg_ReportChanged): return "报表内容已被修改，是否须要储存？";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FileOpen): return "打开文件";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FileSave): return "保存文件";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_EditCut): return "剪贴";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_EditCopy): return "复制";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_EditPaste): return "粘贴";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_Undo): return "撤消";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_Redo): return "恢复";
                // Cmd_AlignToGrid at the top of this switch returns the same words. The two
                // literals are independent, so keeping the command text and its tooltip consistent
                // means editing both.
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_AlignToGrid): return "对齐网格线";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_AlignLeft): return "对齐主控项的左缘";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_AlignVerticalCenters): return "对齐主控项的水平中央";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_AlignRight): return "对齐主控项的右缘";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_AlignTop): return "对齐主控项的上缘";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_AlignHorizontalCenters): return "对齐主控项的垂直中间";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_AlignBottom): return "对齐主控项的下缘";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_SizeToControlWidth): return "设置成相同宽度";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_SizeToGrid): return "依网格线调整大小";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_SizeToControlHeight): return "设置成相同高度";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_SizeToControl): return "设置成相同大小";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_HorizSpaceMakeEqual): return "将水平间距设成相等";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_HorizSpaceIncrease): return "增加水平间距";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_HorizSpaceDecrease): return "减少水平间距";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_HorizSpaceConcatenate): return "移除水平间距";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_VertSpaceMakeEqual): return "将垂直间距设为相等";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_VertSpaceIncrease): return "增加垂直间距";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_VertSpaceDecrease): return "减少垂直间距";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_VertSpaceConcatenate): return "移除垂直间距";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_CenterHorizontally): return "水平置中";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_CenterVertically): return "垂直置中";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_BringToFront): return "移到最上层";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_SendToBack): return "移到最下层";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FormatBold): return "粗体";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FormatItalic): return "斜体";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FormatUnderline): return "下划线";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FormatAlignLeft): return "左对齐";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FormatCenter): return "居中";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FormatAlignRight): return "右对齐";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FormatFontName): return "字体";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FormatFontSize): return "大小";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FormatForeColor): return "前景颜色";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FormatBackColor): return "背景颜色";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_TTip_FormatJustify): return "两端对齐";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_FormCaption): return "XtraReport设计";
                // Keeps the vendor name in Latin script ahead of the Chinese word, separated by a
                // colon and a space that are part of the returned text.
                case (DevExpress.XtraReports.Localization.ReportStringId.VS_XtraReportsToolboxTabName): return "Developer Express: 报表";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_XtraReportsToolboxCategoryName): return "标准控制";
            }
            // The third switch is the last lookup before the base localizer. It covers dialog
            // labels, menu groups and captions, hints, panel titles and property labels. Because
            // control falls through to the base call afterwards, any ReportStringId value listed
            // in none of the three switches still gets the inherited text rather than an empty
            // string or null.
            switch (id) {
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_XtraReportsPointerItemCaption): return "指针";
                // The trailing ellipsis is ordinary text, not a format or access-key marker. It is
                // returned exactly as written, as in the other Verb captions that end with one.
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_EditBands): return "编辑区域...";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_EditGroupFields): return "编辑组字段...";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_Import): return "导入...";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_Save): return "保存...";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_About): return "关于...";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_RTFClear): return "清除";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_RTFLoad): return "加载文件...";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_FormatString): return "格式化字符串...";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_SummaryWizard): return "总结...";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_ReportWizard): return "向导...";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_Insert): return "插入...";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_Delete): return "删除...";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_Bind): return "赋值";
                case (DevExpress.XtraReports.Localization.ReportStringId.Verb_EditText): return "文本编辑";
                case (DevExpress.XtraReports.Localization.ReportStringId.FSForm_Lbl_Category): return "类别";
                // Prefix and Suffix labels, like the other ids here, are looked up only by enum
                // value. The returned words have no influence on which field or control the
                // library attaches them to.
                case (DevExpress.XtraReports.Localization.ReportStringId.FSForm_Lbl_Prefix): return "上标";
                case (DevExpress.XtraReports.Localization.ReportStringId.FSForm_Lbl_Suffix): return "下标";
                case (DevExpress.XtraReports.Localization.ReportStringId.FSForm_Lbl_CustomGeneral): return "一般格式不包含特殊数字格式";
                case (DevExpress.XtraReports.Localization.ReportStringId.FSForm_GrBox_Sample): return "范例";
                case (DevExpress.XtraReports.Localization.ReportStringId.FSForm_Tab_StandardTypes): return "标准类型";
                case (DevExpress.XtraReports.Localization.ReportStringId.FSForm_Tab_Custom): return "自定义";
                case (DevExpress.XtraReports.Localization.ReportStringId.FSForm_Msg_BadSymbol): return "损坏的符号";
                case (DevExpress.XtraReports.Localization.ReportStringId.FSForm_Btn_Delete): return "删除";
                case (DevExpress.XtraReports.Localization.ReportStringId.BCForm_Lbl_Property): return "属性";
                case (DevExpress.XtraReports.Localization.ReportStringId.BCForm_Lbl_Binding): return "结合";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_Caption): return "式样单编辑";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_Btn_Close): return "关闭";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_Msg_NoStyleSelected): return "没有式样被选中";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_Msg_MoreThanOneStyle): return "你选择了多过一个以上的式样";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_Msg_SelectedStylesText): return "被选中的式样...";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_Msg_StyleSheetError): return "StyleSheet错误";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_Msg_InvalidFileFormat): return "无效的文件格式";
                // The leading space belongs to the value. Removing it joins this text directly
                // onto whatever the caller puts in front of it.
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_Msg_StyleNamePreviewPostfix): return " 式样";
                // The @ makes a verbatim literal, though the text has no backslashes for it to
                // protect. The text alternates description and pattern separated by |, in the
                // layout that FileDialog.Filter expects. Here there are two pairs: *.repss files,
                // and *.* for everything. That property throws ArgumentException when the number
                // of segments is odd, so any translation of the descriptions must neither add nor
                // drop a bar. The descriptions are left in English.
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_Msg_FileFilter): return @"Report StyleSheet files (*.repss)|*.repss|All files (*.*)|*.*";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_TTip_AddStyle): return "添加式样";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_TTip_RemoveStyle): return "移除式样";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_TTip_ClearStyles): return "清除式样";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_TTip_PurgeStyles): return "清除式样";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_TTip_SaveStyles): return "保存式样到文件";
                case (DevExpress.XtraReports.Localization.ReportStringId.SSForm_TTip_LoadStyles): return "从文件中读入式样";
                case (DevExpress.XtraReports.Localization.ReportStringId.FindForm_Msg_FinishedSearching): return "搜索文件完成";
                // Ends with a colon and carries no placeholder, so formatting inserts nothing. Any
                // number shown after the colon has to come from outside this string.
                case (DevExpress.XtraReports.Localization.ReportStringId.FindForm_Msg_TotalFound): return "合计查找:";
                case (DevExpress.XtraReports.Localization.ReportStringId.RepTabCtl_HtmlView): return "HTML视图";
                case (DevExpress.XtraReports.Localization.ReportStringId.RepTabCtl_Preview): return "预览";
                case (DevExpress.XtraReports.Localization.ReportStringId.RepTabCtl_Designer): return "设计";
                case (DevExpress.XtraReports.Localization.ReportStringId.PanelDesignMsg): return "在此可放置不同控件";
                case (DevExpress.XtraReports.Localization.ReportStringId.MultiColumnDesignMsg1): return "重复列之间的空位";
                case (DevExpress.XtraReports.Localization.ReportStringId.MultiColumnDesignMsg2): return "控件位置不正确，将会导致打印错误";
                // Each menu group caption carries its own access key in parentheses. Alt plus that
                // letter picks the entry. When two entries at the same menu level share a letter,
                // the key no longer singles out one of them, so a changed letter should be checked
                // against the entries beside it.
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_File): return "文件(&F)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_Edit): return "编辑(&E)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_View): return "视图(&V)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_Format): return "格式(&R)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_Font): return "字体(&F)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_Justify): return "两端对齐(&J)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_Align): return "对齐(&A)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_MakeSameSize): return "设置成相同大小(M)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_HorizontalSpacing): return "水平间距(&H)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_VerticalSpacing): return "垂直间距(&V)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_CenterInForm): return "对齐窗体中央(&C)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_Order): return "顺序(&O)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_ToolbarsList): return "工具栏(&T)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Group_DockPanelsList): return "窗口(&W)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_MainMenuName): return "主菜单";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_ToolbarName): return "工具栏";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_LayoutToolbarName): return "布局工具栏";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_FormattingToolbarName): return "格式工具栏";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_StatusBarName): return "状态栏";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_NewReport): return "新增(&N)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_NewWizardReport): return "向导(&W)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_OpenFile): return "开启(&O)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_SaveFile): return "保存(&S)";
                // The ellipsis follows the access-key marker, so the underlined letter is A and
                // the three dots are shown exactly as written after the closing parenthesis.
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_SaveFileAs): return "另存为(&A)...";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_Exit): return "结束(&X)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_Cut): return "剪切(&T)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_Copy): return "复制(&C)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_Paste): return "粘贴(&P)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_Delete): return "删除(&D)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_SelectAll): return "全选(&A)";
                // Undo and Redo keep the same ampersand pattern as the edit captions above. Only
                // the letter after the ampersand matters for the key, and the parentheses around
                // it are part of the displayed text.
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_Undo): return "复原(&U)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_Redo): return "重复(&R)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_ForegroundColor): return "前景色(&E)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_BackGroundColor): return "背景色(&K)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_FontBold): return "粗体(&B)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_FontItalic): return "斜体(&I)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_FontUnderline): return "底线(&U)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_JustifyLeft): return "靠左(&L)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_JustifyCenter): return "居中(&C)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_JustifyRight): return "靠右(&R)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_JustifyJustify): return "两端对齐(&J)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_AlignLefts): return "左(&L)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_AlignCenters): return "置中(&C)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_AlignRights): return "右(&R)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_AlignTops): return "上(&T)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_AlignMiddles): return "中间(&M)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_AlignBottoms): return "下(&B)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_AlignToGrid): return "网格线(&G)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_MakeSameSizeWidth): return "宽度(&W)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_MakeSameSizeSizeToGrid): return "依网格线调整大小(&D)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_MakeSameSizeHeight): return "高度(&H)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_MakeSameSizeBoth): return "两者(&B)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_SpacingMakeEqual): return "设成相等(&E)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_SpacingIncrease): return "增加(&I)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_SpacingDecrease): return "减少(&D)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_SpacingRemove): return "移除(&R)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_CenterInFormHorizontally): return "水平(&H)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_CenterInFormVertically): return "垂直(&V)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_OrderBringToFront): return "提到最上层(&B)";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Capt_OrderSendToBack): return "移到最下层(&S)";
                // The hint texts from here onward carry no ampersand markers. An ampersand added
                // to one of them would appear as written unless the control showing it treats
                // ampersands as access-key markers.
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_NewReport): return "创建新报表";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_NewWizardReport): return "用向导创建新报表";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_OpenFile): return "打开报表";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_SaveFile): return "储存报表";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_SaveFileAs): return "另起新名储存报表";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_Exit): return "关闭设计师";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_Cut): return "删除控件和复制到剪贴板";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_Copy): return "复制控件到剪贴板";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_Paste): return "从剪贴板添加控件";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_Delete): return "删除控件";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_SelectAll): return "全选";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_Undo): return "复原最后操作";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_Redo): return "重复最后操作";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_ForegroundColor): return "设置前景色";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_BackGroundColor): return "设置背景色";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_FontBold): return "粗体";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_FontItalic): return "斜体";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_FontUnderline): return "底线";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_JustifyLeft): return "靠左";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_JustifyCenter): return "居中";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_JustifyRight): return "靠右";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_JustifyJustify): return "两端对齐";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_AlignLefts): return "被选控件左对齐";
                // Several hint cases put the return on its own line. The layout differs from the
                // one-line cases, but the behaviour is identical: match the id and return the
                // literal.
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_AlignCenters):
                    return "被选纵向控件居中对齐";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_AlignRights): return "被选控件右对齐";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_AlignTops):
                    return "被选控件上对齐";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_AlignMiddles):
                    return "被选横向控件居中对齐";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_AlignBottoms): return "被选控件下对齐";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_AlignToGrid):
                    return "被选控件依线格对齐";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_MakeSameSizeWidth):
                    return "被选控件设置成相同宽度";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_MakeSameSizeSizeToGrid):
                    return "被选控件依线格调整大小";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_MakeSameSizeHeight):
                    return "被选控件设置成相同高度";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_MakeSameSizeBoth):
                    return "被选控件设置成相同大小";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_SpacingMakeEqual):
                    return "被选控件间距设成相等";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_SpacingIncrease):
                    return "增加被选控件的间距";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_SpacingDecrease):
                    return "减少被选控件的间距";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_SpacingRemove):
                    return "移除被选控件的间距";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_CenterInFormHorizontally):
                    return "被选控件水平对齐窗体中央";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_CenterInFormVertically):
                    return "被选控件垂直对齐窗体中央";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_OrderBringToFront):
                    return "被选控件提到最上层";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_OrderSendToBack):
                    return "被选控件提到最下层";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_ViewBands):
                    // {0} takes a name supplied when the string is formatted. This text has no
                    // space around the placeholder, whereas the next two do, and those spaces are
                    // part of the output. With the argument X, this yields the words followed
                    // directly by X.
                    return "显示/隐藏{0}";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_ViewDockPanels):
                    return "显示/隐藏 {0} 窗口";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Hint_ViewTabs):
                    // As with the two hints above, only index 0 is used. Formatting with one
                    // argument fills it, and adding a second index without a second argument
                    // causes a FormatException.
                    return "转到 {0} 标签";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Title_FieldList):
                    return "字段清单";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Title_ReportExplorer): return "报表资源管理器";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Title_PropertyGrid): return "属性";
                case (DevExpress.XtraReports.Localization.ReportStringId.UD_Title_ToolBox): return "工具箱";
                // The ids from here to the end of this switch share one prefix and return short
                // property labels. Like every case above, each is a fixed literal selected only by
                // the enum value.
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Text): return "文本";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_DataBinding): return "数据连接";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_FormatString): return "字符串格式";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_ForeColor): return "前景色";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_BackColor): return "背景色";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Font): return "字体";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_LineDirection): return "线条方向";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_LineStyle): return "线条样式";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_LineWidth): return "线条宽度";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_CanGrow): return "增长";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_CanShrink): return "收缩";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Multiline): return "多线";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Summary): return "摘要";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Symbology): return "符号";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Module): return "模块数";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_ShowText): return "显示文本";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_SegmentWidth): return "分段宽度";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Checked): return "选中";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Image): return "图像";
                // Keeps the Latin abbreviation URL in parentheses after the Chinese words, as part
                // of the returned label.
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_ImageUrl): return "图像位置(URL)";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_ImageSizing): return "图象尺寸";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_ReportSource): return "报表来源";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_PreviewRowCount): return "预览行数";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_ShrinkSubReportIconArea): return "收缩子报表的图标区域";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_PageInfo): return "页码信息";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_StartPageNumber): return "起始页码";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Format): return "格式";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_KeepTogether): return "保持一致";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Bands): return "区";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Height): return "高度";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_RepeatEveryPage): return "重复每个页面";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_PrintAtBottom): return "打印在底端";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_GroupFields): return "群组区段";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_SortFields): return "排序字段";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_GroupUnion): return "群组并集";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Level): return "层次";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_ColumnMode): return "列模式";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_ColumnCount): return "列计算";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_ColumnWidth): return "列宽";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_ColumnSpacing): return "列距";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_ColumnDirection): return "汇总数据位置";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_Watermark): return "水印";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_MasterReport): return "报表单元";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_DataSource): return "数据来源";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_DataMember): return "数据项";
                case (DevExpress.XtraReports.Localization.ReportStringId.STag_Name_DataAdapter): return "数据适配器";
            }
            // Reached only when none of the three switches returned, which covers every
            // ReportStringId value not listed above. The inherited lookup supplies that text.
            // Without this call, the end of the method would be reachable without a return value,
            // and the method would fail to compile.
            return base.GetLocalizedString(id);
        }
    }
}
