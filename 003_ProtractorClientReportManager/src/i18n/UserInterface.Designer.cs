namespace Protractor.Client.ReportManager.i18n {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class UserInterface {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UserInterface() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Protractor.Client.ReportManager.i18n.UserInterface", typeof(UserInterface).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Add_Menu {
            get {
                return ResourceManager.GetString("Add_Menu", resourceCulture);
            }
        }
        
        internal static string Address_State {
            get {
                return ResourceManager.GetString("Address_State", resourceCulture);
            }
        }
        
        internal static string Address_Zip {
            get {
                return ResourceManager.GetString("Address_Zip", resourceCulture);
            }
        }
        
        internal static string All_Reports {
            get {
                return ResourceManager.GetString("All_Reports", resourceCulture);
            }
        }
        
        internal static string Auto {
            get {
                return ResourceManager.GetString("Auto", resourceCulture);
            }
        }
        
        internal static string Blank_Paper {
            get {
                return ResourceManager.GetString("Blank_Paper", resourceCulture);
            }
        }
        
        internal static string Boolean_False {
            get {
                return ResourceManager.GetString("Boolean_False", resourceCulture);
            }
        }
        
        internal static string Boolean_True {
            get {
                return ResourceManager.GetString("Boolean_True", resourceCulture);
            }
        }
        
        internal static string Bottom_Menu {
            get {
                return ResourceManager.GetString("Bottom_Menu", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns {
            get {
                return ResourceManager.GetString("Calculated_Columns", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Column_Header {
            get {
                return ResourceManager.GetString("Calculated_Columns_Column_Header", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Column_Name {
            get {
                return ResourceManager.GetString("Calculated_Columns_Column_Name", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Data_Type {
            get {
                return ResourceManager.GetString("Calculated_Columns_Data_Type", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Define_Formula {
            get {
                return ResourceManager.GetString("Calculated_Columns_Define_Formula", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Format {
            get {
                return ResourceManager.GetString("Calculated_Columns_Format", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Formula {
            get {
                return ResourceManager.GetString("Calculated_Columns_Formula", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Functions {
            get {
                return ResourceManager.GetString("Calculated_Columns_Functions", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Functions_Date_Time {
            get {
                return ResourceManager.GetString("Calculated_Columns_Functions_Date_Time", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Functions_Financial {
            get {
                return ResourceManager.GetString("Calculated_Columns_Functions_Financial", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Functions_Information {
            get {
                return ResourceManager.GetString("Calculated_Columns_Functions_Information", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Functions_Logical {
            get {
                return ResourceManager.GetString("Calculated_Columns_Functions_Logical", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Functions_Math {
            get {
                return ResourceManager.GetString("Calculated_Columns_Functions_Math", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Functions_Text {
            get {
                return ResourceManager.GetString("Calculated_Columns_Functions_Text", resourceCulture);
            }
        }
        
        internal static string Calculated_Columns_Operands {
            get {
                return ResourceManager.GetString("Calculated_Columns_Operands", resourceCulture);
            }
        }
        
        internal static string Calculation_Manager_Circular_Reference_Error {
            get {
                return ResourceManager.GetString("Calculation_Manager_Circular_Reference_Error", resourceCulture);
            }
        }
        
        internal static string Calculation_Manager_Circular_Reference_Error_Title {
            get {
                return ResourceManager.GetString("Calculation_Manager_Circular_Reference_Error_Title", resourceCulture);
            }
        }
        
        internal static string Calculation_Manager_Syntax_Error {
            get {
                return ResourceManager.GetString("Calculation_Manager_Syntax_Error", resourceCulture);
            }
        }
        
        internal static string Calculation_Manager_Syntax_Error_Title {
            get {
                return ResourceManager.GetString("Calculation_Manager_Syntax_Error_Title", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string Cancel_Menu {
            get {
                return ResourceManager.GetString("Cancel_Menu", resourceCulture);
            }
        }
        
        internal static string Center {
            get {
                return ResourceManager.GetString("Center", resourceCulture);
            }
        }
        
        internal static string Chart_Data_Label_Data_Only {
            get {
                return ResourceManager.GetString("Chart_Data_Label_Data_Only", resourceCulture);
            }
        }
        
        internal static string Chart_Data_Label_Series_And_Data {
            get {
                return ResourceManager.GetString("Chart_Data_Label_Series_And_Data", resourceCulture);
            }
        }
        
        internal static string Chart_Label_Format_Currency {
            get {
                return ResourceManager.GetString("Chart_Label_Format_Currency", resourceCulture);
            }
        }
        
        internal static string Chart_Label_Format_Date {
            get {
                return ResourceManager.GetString("Chart_Label_Format_Date", resourceCulture);
            }
        }
        
        internal static string Chart_Label_Format_Label {
            get {
                return ResourceManager.GetString("Chart_Label_Format_Label", resourceCulture);
            }
        }
        
        internal static string Chart_Label_Format_Number {
            get {
                return ResourceManager.GetString("Chart_Label_Format_Number", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Area {
            get {
                return ResourceManager.GetString("Chart_Type_Area", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Area_Stacked {
            get {
                return ResourceManager.GetString("Chart_Type_Area_Stacked", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Area_Stacked_Complete {
            get {
                return ResourceManager.GetString("Chart_Type_Area_Stacked_Complete", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Area_Stacked_Complete3D {
            get {
                return ResourceManager.GetString("Chart_Type_Area_Stacked_Complete3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Area_Stacked3D {
            get {
                return ResourceManager.GetString("Chart_Type_Area_Stacked3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Area3D {
            get {
                return ResourceManager.GetString("Chart_Type_Area3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Bar {
            get {
                return ResourceManager.GetString("Chart_Type_Bar", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Bar_Stacked {
            get {
                return ResourceManager.GetString("Chart_Type_Bar_Stacked", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Bar_Stacked_Complete {
            get {
                return ResourceManager.GetString("Chart_Type_Bar_Stacked_Complete", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Bar_Stacked_Complete3D {
            get {
                return ResourceManager.GetString("Chart_Type_Bar_Stacked_Complete3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Bar_Stacked3D {
            get {
                return ResourceManager.GetString("Chart_Type_Bar_Stacked3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Bar3D {
            get {
                return ResourceManager.GetString("Chart_Type_Bar3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Column {
            get {
                return ResourceManager.GetString("Chart_Type_Column", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Column_Stacked {
            get {
                return ResourceManager.GetString("Chart_Type_Column_Stacked", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Column_Stacked_Complete {
            get {
                return ResourceManager.GetString("Chart_Type_Column_Stacked_Complete", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Column_Stacked_Complete3D {
            get {
                return ResourceManager.GetString("Chart_Type_Column_Stacked_Complete3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Column_Stacked3D {
            get {
                return ResourceManager.GetString("Chart_Type_Column_Stacked3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Column3D {
            get {
                return ResourceManager.GetString("Chart_Type_Column3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Cone {
            get {
                return ResourceManager.GetString("Chart_Type_Cone", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Cone_Stacked {
            get {
                return ResourceManager.GetString("Chart_Type_Cone_Stacked", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Cone_Stacked_Complete {
            get {
                return ResourceManager.GetString("Chart_Type_Cone_Stacked_Complete", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Cylinder {
            get {
                return ResourceManager.GetString("Chart_Type_Cylinder", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Cylinder_Stacked {
            get {
                return ResourceManager.GetString("Chart_Type_Cylinder_Stacked", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Cylinder_Stacked_Complete {
            get {
                return ResourceManager.GetString("Chart_Type_Cylinder_Stacked_Complete", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Doughnut {
            get {
                return ResourceManager.GetString("Chart_Type_Doughnut", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Doughnut3D {
            get {
                return ResourceManager.GetString("Chart_Type_Doughnut3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Horizontal_Cone {
            get {
                return ResourceManager.GetString("Chart_Type_Horizontal_Cone", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Horizontal_Cone_Stacked {
            get {
                return ResourceManager.GetString("Chart_Type_Horizontal_Cone_Stacked", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Horizontal_Cone_Stacked_Complete {
            get {
                return ResourceManager.GetString("Chart_Type_Horizontal_Cone_Stacked_Complete", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Horizontal_Cylinder {
            get {
                return ResourceManager.GetString("Chart_Type_Horizontal_Cylinder", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Horizontal_Cylinder_Stacked {
            get {
                return ResourceManager.GetString("Chart_Type_Horizontal_Cylinder_Stacked", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Horizontal_Cylinder_Stacked_Complete {
            get {
                return ResourceManager.GetString("Chart_Type_Horizontal_Cylinder_Stacked_Complete", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Horizontal_Pyramid {
            get {
                return ResourceManager.GetString("Chart_Type_Horizontal_Pyramid", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Horizontal_Pyramid_Stacked {
            get {
                return ResourceManager.GetString("Chart_Type_Horizontal_Pyramid_Stacked", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Horizontal_Pyramid_Stacked_Complete {
            get {
                return ResourceManager.GetString("Chart_Type_Horizontal_Pyramid_Stacked_Complete", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Line {
            get {
                return ResourceManager.GetString("Chart_Type_Line", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Line_Stacked {
            get {
                return ResourceManager.GetString("Chart_Type_Line_Stacked", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Line_Stacked3D {
            get {
                return ResourceManager.GetString("Chart_Type_Line_Stacked3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Line3D {
            get {
                return ResourceManager.GetString("Chart_Type_Line3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Pie {
            get {
                return ResourceManager.GetString("Chart_Type_Pie", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Pie3D {
            get {
                return ResourceManager.GetString("Chart_Type_Pie3D", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Pyramid {
            get {
                return ResourceManager.GetString("Chart_Type_Pyramid", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Pyramid_Stacked {
            get {
                return ResourceManager.GetString("Chart_Type_Pyramid_Stacked", resourceCulture);
            }
        }
        
        internal static string Chart_Type_Pyramid_Stacked_Complete {
            get {
                return ResourceManager.GetString("Chart_Type_Pyramid_Stacked_Complete", resourceCulture);
            }
        }
        
        internal static string Clear_All_Menu {
            get {
                return ResourceManager.GetString("Clear_All_Menu", resourceCulture);
            }
        }
        
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        internal static string Close_Menu {
            get {
                return ResourceManager.GetString("Close_Menu", resourceCulture);
            }
        }
        
        internal static string Column_Chooser {
            get {
                return ResourceManager.GetString("Column_Chooser", resourceCulture);
            }
        }
        
        internal static string Date_Range_Custom_Date_Range {
            get {
                return ResourceManager.GetString("Date_Range_Custom_Date_Range", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_120_Days {
            get {
                return ResourceManager.GetString("Date_Range_Last_120_Days", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_14_Days {
            get {
                return ResourceManager.GetString("Date_Range_Last_14_Days", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_2_Weeks {
            get {
                return ResourceManager.GetString("Date_Range_Last_2_Weeks", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_28_Days {
            get {
                return ResourceManager.GetString("Date_Range_Last_28_Days", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_30_Days {
            get {
                return ResourceManager.GetString("Date_Range_Last_30_Days", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_4_Weeks {
            get {
                return ResourceManager.GetString("Date_Range_Last_4_Weeks", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_60_Days {
            get {
                return ResourceManager.GetString("Date_Range_Last_60_Days", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_7_Days {
            get {
                return ResourceManager.GetString("Date_Range_Last_7_Days", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_90_Days {
            get {
                return ResourceManager.GetString("Date_Range_Last_90_Days", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_Month {
            get {
                return ResourceManager.GetString("Date_Range_Last_Month", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_Month_To_Date {
            get {
                return ResourceManager.GetString("Date_Range_Last_Month_To_Date", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_Quarter {
            get {
                return ResourceManager.GetString("Date_Range_Last_Quarter", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_Quarter_To_Date {
            get {
                return ResourceManager.GetString("Date_Range_Last_Quarter_To_Date", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_Week {
            get {
                return ResourceManager.GetString("Date_Range_Last_Week", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_Week_To_Date {
            get {
                return ResourceManager.GetString("Date_Range_Last_Week_To_Date", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_Year {
            get {
                return ResourceManager.GetString("Date_Range_Last_Year", resourceCulture);
            }
        }
        
        internal static string Date_Range_Last_Year_To_Date {
            get {
                return ResourceManager.GetString("Date_Range_Last_Year_To_Date", resourceCulture);
            }
        }
        
        internal static string Date_Range_This_Month {
            get {
                return ResourceManager.GetString("Date_Range_This_Month", resourceCulture);
            }
        }
        
        internal static string Date_Range_This_Month_To_Date {
            get {
                return ResourceManager.GetString("Date_Range_This_Month_To_Date", resourceCulture);
            }
        }
        
        internal static string Date_Range_This_Quarter {
            get {
                return ResourceManager.GetString("Date_Range_This_Quarter", resourceCulture);
            }
        }
        
        internal static string Date_Range_This_Quarter_To_Date {
            get {
                return ResourceManager.GetString("Date_Range_This_Quarter_To_Date", resourceCulture);
            }
        }
        
        internal static string Date_Range_This_Week {
            get {
                return ResourceManager.GetString("Date_Range_This_Week", resourceCulture);
            }
        }
        
        internal static string Date_Range_This_Week_To_Date {
            get {
                return ResourceManager.GetString("Date_Range_This_Week_To_Date", resourceCulture);
            }
        }
        
        internal static string Date_Range_This_Year {
            get {
                return ResourceManager.GetString("Date_Range_This_Year", resourceCulture);
            }
        }
        
        internal static string Date_Range_This_Year_To_Date {
            get {
                return ResourceManager.GetString("Date_Range_This_Year_To_Date", resourceCulture);
            }
        }
        
        internal static string Date_Range_Today {
            get {
                return ResourceManager.GetString("Date_Range_Today", resourceCulture);
            }
        }
        
        internal static string Date_Range_Yesterday {
            get {
                return ResourceManager.GetString("Date_Range_Yesterday", resourceCulture);
            }
        }
        
        internal static string Default_Menu {
            get {
                return ResourceManager.GetString("Default_Menu", resourceCulture);
            }
        }
        
        internal static string Default_Printer_Menu {
            get {
                return ResourceManager.GetString("Default_Printer_Menu", resourceCulture);
            }
        }
        
        internal static string Exception_Display_Caption {
            get {
                return ResourceManager.GetString("Exception_Display_Caption", resourceCulture);
            }
        }
        
        internal static string Exception_Display_Caption_Network_Error {
            get {
                return ResourceManager.GetString("Exception_Display_Caption_Network_Error", resourceCulture);
            }
        }
        
        internal static string Exception_Display_Description_No_Retry {
            get {
                return ResourceManager.GetString("Exception_Display_Description_No_Retry", resourceCulture);
            }
        }
        
        internal static string Exception_Display_Description_Retry {
            get {
                return ResourceManager.GetString("Exception_Display_Description_Retry", resourceCulture);
            }
        }
        
        internal static string Exception_Display_Title_General {
            get {
                return ResourceManager.GetString("Exception_Display_Title_General", resourceCulture);
            }
        }
        
        internal static string Exception_Display_Title_Network_Error {
            get {
                return ResourceManager.GetString("Exception_Display_Title_Network_Error", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Communication_Fault {
            get {
                return ResourceManager.GetString("Exception_Message_Communication_Fault", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Communication_Fault_Note {
            get {
                return ResourceManager.GetString("Exception_Message_Communication_Fault_Note", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Error_Browsing_Windows_Accounts {
            get {
                return ResourceManager.GetString("Exception_Message_Error_Browsing_Windows_Accounts", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Error_Browsing_Windows_Accounts_Note {
            get {
                return ResourceManager.GetString("Exception_Message_Error_Browsing_Windows_Accounts_Note", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Execution_Timeout {
            get {
                return ResourceManager.GetString("Exception_Message_Execution_Timeout", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Execution_Timeout_Note {
            get {
                return ResourceManager.GetString("Exception_Message_Execution_Timeout_Note", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Invalid_Connection_Certificate {
            get {
                return ResourceManager.GetString("Exception_Message_Invalid_Connection_Certificate", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Invalid_Connection_Certificate_Note {
            get {
                return ResourceManager.GetString("Exception_Message_Invalid_Connection_Certificate_Note", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Invalid_Session {
            get {
                return ResourceManager.GetString("Exception_Message_Invalid_Session", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Invalid_Session_Note {
            get {
                return ResourceManager.GetString("Exception_Message_Invalid_Session_Note", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Network_Disconnected {
            get {
                return ResourceManager.GetString("Exception_Message_Network_Disconnected", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Network_Disconnected_Note {
            get {
                return ResourceManager.GetString("Exception_Message_Network_Disconnected_Note", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Unable_To_Connect_To_Server {
            get {
                return ResourceManager.GetString("Exception_Message_Unable_To_Connect_To_Server", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Unable_To_Connect_To_Server_Note {
            get {
                return ResourceManager.GetString("Exception_Message_Unable_To_Connect_To_Server_Note", resourceCulture);
            }
        }
        
        internal static string Exception_Message_Unable_To_Setup_Session {
            get {
                return ResourceManager.GetString("Exception_Message_Unable_To_Setup_Session", resourceCulture);
            }
        }
        
        internal static string File_Filter_BMP {
            get {
                return ResourceManager.GetString("File_Filter_BMP", resourceCulture);
            }
        }
        
        internal static string File_Filter_Connection_Certificate {
            get {
                return ResourceManager.GetString("File_Filter_Connection_Certificate", resourceCulture);
            }
        }
        
        internal static string File_Filter_Default_Extension_BMP {
            get {
                return ResourceManager.GetString("File_Filter_Default_Extension_BMP", resourceCulture);
            }
        }
        
        internal static string File_Filter_Default_Extension_Excel {
            get {
                return ResourceManager.GetString("File_Filter_Default_Extension_Excel", resourceCulture);
            }
        }
        
        internal static string File_Filter_Default_Extension_PDF {
            get {
                return ResourceManager.GetString("File_Filter_Default_Extension_PDF", resourceCulture);
            }
        }
        
        internal static string File_Filter_Default_Extension_Protractor_Report_Data {
            get {
                return ResourceManager.GetString("File_Filter_Default_Extension_Protractor_Report_Data", resourceCulture);
            }
        }
        
        internal static string File_Filter_Default_Extension_Shortcut {
            get {
                return ResourceManager.GetString("File_Filter_Default_Extension_Shortcut", resourceCulture);
            }
        }
        
        internal static string File_Filter_Default_Extension_Xml {
            get {
                return ResourceManager.GetString("File_Filter_Default_Extension_Xml", resourceCulture);
            }
        }
        
        internal static string File_Filter_Excel {
            get {
                return ResourceManager.GetString("File_Filter_Excel", resourceCulture);
            }
        }
        
        internal static string File_Filter_PDF {
            get {
                return ResourceManager.GetString("File_Filter_PDF", resourceCulture);
            }
        }
        
        internal static string File_Filter_Protractor_Report_Data {
            get {
                return ResourceManager.GetString("File_Filter_Protractor_Report_Data", resourceCulture);
            }
        }
        
        internal static string File_Filter_Report_Layout {
            get {
                return ResourceManager.GetString("File_Filter_Report_Layout", resourceCulture);
            }
        }
        
        internal static string File_Filter_Shortcut {
            get {
                return ResourceManager.GetString("File_Filter_Shortcut", resourceCulture);
            }
        }
        
        internal static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        internal static string Filter_Column {
            get {
                return ResourceManager.GetString("Filter_Column", resourceCulture);
            }
        }
        
        internal static string Filter_Condition {
            get {
                return ResourceManager.GetString("Filter_Condition", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Boolean_Equal {
            get {
                return ResourceManager.GetString("Filter_Operator_Boolean_Equal", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Boolean_Not_Equal {
            get {
                return ResourceManager.GetString("Filter_Operator_Boolean_Not_Equal", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Contains {
            get {
                return ResourceManager.GetString("Filter_Operator_Contains", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Date_Equal {
            get {
                return ResourceManager.GetString("Filter_Operator_Date_Equal", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Date_Greater_Than {
            get {
                return ResourceManager.GetString("Filter_Operator_Date_Greater_Than", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Date_Greater_Than_Equal {
            get {
                return ResourceManager.GetString("Filter_Operator_Date_Greater_Than_Equal", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Date_Less_Than {
            get {
                return ResourceManager.GetString("Filter_Operator_Date_Less_Than", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Date_Less_Than_Equal {
            get {
                return ResourceManager.GetString("Filter_Operator_Date_Less_Than_Equal", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Date_Not_Equal {
            get {
                return ResourceManager.GetString("Filter_Operator_Date_Not_Equal", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Does_Not_Contain {
            get {
                return ResourceManager.GetString("Filter_Operator_Does_Not_Contain", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Does_Not_End_With {
            get {
                return ResourceManager.GetString("Filter_Operator_Does_Not_End_With", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Does_Not_Start_With {
            get {
                return ResourceManager.GetString("Filter_Operator_Does_Not_Start_With", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Ends_With {
            get {
                return ResourceManager.GetString("Filter_Operator_Ends_With", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Is_Empty {
            get {
                return ResourceManager.GetString("Filter_Operator_Is_Empty", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Is_Not_Empty {
            get {
                return ResourceManager.GetString("Filter_Operator_Is_Not_Empty", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Is_Not_Null {
            get {
                return ResourceManager.GetString("Filter_Operator_Is_Not_Null", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Is_Null {
            get {
                return ResourceManager.GetString("Filter_Operator_Is_Null", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Like {
            get {
                return ResourceManager.GetString("Filter_Operator_Like", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Not_Like {
            get {
                return ResourceManager.GetString("Filter_Operator_Not_Like", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_Starts_With {
            get {
                return ResourceManager.GetString("Filter_Operator_Starts_With", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_String_Equal {
            get {
                return ResourceManager.GetString("Filter_Operator_String_Equal", resourceCulture);
            }
        }
        
        internal static string Filter_Operator_String_Not_Equal {
            get {
                return ResourceManager.GetString("Filter_Operator_String_Not_Equal", resourceCulture);
            }
        }
        
        internal static string Filter_Value {
            get {
                return ResourceManager.GetString("Filter_Value", resourceCulture);
            }
        }
        
        internal static string Finish_Menu {
            get {
                return ResourceManager.GetString("Finish_Menu", resourceCulture);
            }
        }
        
        internal static string Footer {
            get {
                return ResourceManager.GetString("Footer", resourceCulture);
            }
        }
        
        internal static string Header {
            get {
                return ResourceManager.GetString("Header", resourceCulture);
            }
        }
        
        internal static string Header_And_Footer {
            get {
                return ResourceManager.GetString("Header_And_Footer", resourceCulture);
            }
        }
        
        internal static string Header_Footer_Blank {
            get {
                return ResourceManager.GetString("Header_Footer_Blank", resourceCulture);
            }
        }
        
        internal static string Header_Footer_Custom {
            get {
                return ResourceManager.GetString("Header_Footer_Custom", resourceCulture);
            }
        }
        
        internal static string Header_Footer_Custom_Form_Prompt {
            get {
                return ResourceManager.GetString("Header_Footer_Custom_Form_Prompt", resourceCulture);
            }
        }
        
        internal static string Header_Footer_Date_Time {
            get {
                return ResourceManager.GetString("Header_Footer_Date_Time", resourceCulture);
            }
        }
        
        internal static string Header_Footer_Page_Number {
            get {
                return ResourceManager.GetString("Header_Footer_Page_Number", resourceCulture);
            }
        }
        
        internal static string Header_Footer_Report_Name {
            get {
                return ResourceManager.GetString("Header_Footer_Report_Name", resourceCulture);
            }
        }
        
        internal static string Help_About {
            get {
                return ResourceManager.GetString("Help_About", resourceCulture);
            }
        }
        
        internal static string Help_About_Header {
            get {
                return ResourceManager.GetString("Help_About_Header", resourceCulture);
            }
        }
        
        internal static string Help_About_Version {
            get {
                return ResourceManager.GetString("Help_About_Version", resourceCulture);
            }
        }
        
        internal static string Input_Parameters {
            get {
                return ResourceManager.GetString("Input_Parameters", resourceCulture);
            }
        }
        
        internal static string Insert_Menu {
            get {
                return ResourceManager.GetString("Insert_Menu", resourceCulture);
            }
        }
        
        internal static string Keyboard_Scanner_Input_Done {
            get {
                return ResourceManager.GetString("Keyboard_Scanner_Input_Done", resourceCulture);
            }
        }
        
        internal static string Keyboard_Scanner_Input_Need_Focus {
            get {
                return ResourceManager.GetString("Keyboard_Scanner_Input_Need_Focus", resourceCulture);
            }
        }
        
        internal static string Keyboard_Scanner_Input_Processing {
            get {
                return ResourceManager.GetString("Keyboard_Scanner_Input_Processing", resourceCulture);
            }
        }
        
        internal static string Keyboard_Scanner_Input_Ready {
            get {
                return ResourceManager.GetString("Keyboard_Scanner_Input_Ready", resourceCulture);
            }
        }
        
        internal static string Left {
            get {
                return ResourceManager.GetString("Left", resourceCulture);
            }
        }
        
        internal static string Left_Menu {
            get {
                return ResourceManager.GetString("Left_Menu", resourceCulture);
            }
        }
        
        internal static string Legend_Location_Bottom {
            get {
                return ResourceManager.GetString("Legend_Location_Bottom", resourceCulture);
            }
        }
        
        internal static string Legend_Location_Left {
            get {
                return ResourceManager.GetString("Legend_Location_Left", resourceCulture);
            }
        }
        
        internal static string Legend_Location_Right {
            get {
                return ResourceManager.GetString("Legend_Location_Right", resourceCulture);
            }
        }
        
        internal static string Legend_Location_Top {
            get {
                return ResourceManager.GetString("Legend_Location_Top", resourceCulture);
            }
        }
        
        internal static string Logon_Exception_Occurred {
            get {
                return ResourceManager.GetString("Logon_Exception_Occurred", resourceCulture);
            }
        }
        
        internal static string Logon_Failed {
            get {
                return ResourceManager.GetString("Logon_Failed", resourceCulture);
            }
        }
        
        internal static string Maximize {
            get {
                return ResourceManager.GetString("Maximize", resourceCulture);
            }
        }
        
        internal static string Maximize_Menu {
            get {
                return ResourceManager.GetString("Maximize_Menu", resourceCulture);
            }
        }
        
        internal static string Mdi_Tab_Move_To_Next_Group {
            get {
                return ResourceManager.GetString("Mdi_Tab_Move_To_Next_Group", resourceCulture);
            }
        }
        
        internal static string Mdi_Tab_Move_To_Previous_Group {
            get {
                return ResourceManager.GetString("Mdi_Tab_Move_To_Previous_Group", resourceCulture);
            }
        }
        
        internal static string Mdi_Tab_New_Vertical_Group {
            get {
                return ResourceManager.GetString("Mdi_Tab_New_Vertical_Group", resourceCulture);
            }
        }
        
        internal static string Mdi_Tab_Next_Horizontal_Group {
            get {
                return ResourceManager.GetString("Mdi_Tab_Next_Horizontal_Group", resourceCulture);
            }
        }
        
        internal static string Minimize {
            get {
                return ResourceManager.GetString("Minimize", resourceCulture);
            }
        }
        
        internal static string Minimize_Menu {
            get {
                return ResourceManager.GetString("Minimize_Menu", resourceCulture);
            }
        }
        
        internal static string My_Reports {
            get {
                return ResourceManager.GetString("My_Reports", resourceCulture);
            }
        }
        
        internal static string Network_Wait_Cancel_Caption {
            get {
                return ResourceManager.GetString("Network_Wait_Cancel_Caption", resourceCulture);
            }
        }
        
        internal static string Network_Wait_Cancel_Confirmation {
            get {
                return ResourceManager.GetString("Network_Wait_Cancel_Confirmation", resourceCulture);
            }
        }
        
        internal static string Network_Wait_Caption {
            get {
                return ResourceManager.GetString("Network_Wait_Caption", resourceCulture);
            }
        }
        
        internal static string Network_Wait_Elapsed {
            get {
                return ResourceManager.GetString("Network_Wait_Elapsed", resourceCulture);
            }
        }
        
        internal static string Network_Wait_Title {
            get {
                return ResourceManager.GetString("Network_Wait_Title", resourceCulture);
            }
        }
        
        internal static string Next_Menu {
            get {
                return ResourceManager.GetString("Next_Menu", resourceCulture);
            }
        }
        
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        internal static string Open_Connection_Certificate_Dialog_Title {
            get {
                return ResourceManager.GetString("Open_Connection_Certificate_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Open_File_Dialog_Title {
            get {
                return ResourceManager.GetString("Open_File_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Open_File_Dialog_Title_Import_Report_Layout {
            get {
                return ResourceManager.GetString("Open_File_Dialog_Title_Import_Report_Layout", resourceCulture);
            }
        }
        
        internal static string Orientation {
            get {
                return ResourceManager.GetString("Orientation", resourceCulture);
            }
        }
        
        internal static string Orientation_Landscape {
            get {
                return ResourceManager.GetString("Orientation_Landscape", resourceCulture);
            }
        }
        
        internal static string Orientation_Portrait {
            get {
                return ResourceManager.GetString("Orientation_Portrait", resourceCulture);
            }
        }
        
        internal static string Page_Margin_Moderate {
            get {
                return ResourceManager.GetString("Page_Margin_Moderate", resourceCulture);
            }
        }
        
        internal static string Page_Margin_Narrow {
            get {
                return ResourceManager.GetString("Page_Margin_Narrow", resourceCulture);
            }
        }
        
        internal static string Page_Margin_Normal {
            get {
                return ResourceManager.GetString("Page_Margin_Normal", resourceCulture);
            }
        }
        
        internal static string Page_Margin_Wide {
            get {
                return ResourceManager.GetString("Page_Margin_Wide", resourceCulture);
            }
        }
        
        internal static string Page_Setup {
            get {
                return ResourceManager.GetString("Page_Setup", resourceCulture);
            }
        }
        
        internal static string Page_Setup_Menu {
            get {
                return ResourceManager.GetString("Page_Setup_Menu", resourceCulture);
            }
        }
        
        internal static string Page_Size_A3 {
            get {
                return ResourceManager.GetString("Page_Size_A3", resourceCulture);
            }
        }
        
        internal static string Page_Size_A4 {
            get {
                return ResourceManager.GetString("Page_Size_A4", resourceCulture);
            }
        }
        
        internal static string Page_Size_A5 {
            get {
                return ResourceManager.GetString("Page_Size_A5", resourceCulture);
            }
        }
        
        internal static string Page_Size_Executive {
            get {
                return ResourceManager.GetString("Page_Size_Executive", resourceCulture);
            }
        }
        
        internal static string Page_Size_Ledger {
            get {
                return ResourceManager.GetString("Page_Size_Ledger", resourceCulture);
            }
        }
        
        internal static string Page_Size_Legal {
            get {
                return ResourceManager.GetString("Page_Size_Legal", resourceCulture);
            }
        }
        
        internal static string Page_Size_Letter {
            get {
                return ResourceManager.GetString("Page_Size_Letter", resourceCulture);
            }
        }
        
        internal static string Paper {
            get {
                return ResourceManager.GetString("Paper", resourceCulture);
            }
        }
        
        internal static string Paper_Selection {
            get {
                return ResourceManager.GetString("Paper_Selection", resourceCulture);
            }
        }
        
        internal static string Paper_Setup {
            get {
                return ResourceManager.GetString("Paper_Setup", resourceCulture);
            }
        }
        
        internal static string Paper_Setup_Margins {
            get {
                return ResourceManager.GetString("Paper_Setup_Margins", resourceCulture);
            }
        }
        
        internal static string Paper_Size {
            get {
                return ResourceManager.GetString("Paper_Size", resourceCulture);
            }
        }
        
        internal static string Paper_Source {
            get {
                return ResourceManager.GetString("Paper_Source", resourceCulture);
            }
        }
        
        internal static string Permission_Group_Report_Server_Report {
            get {
                return ResourceManager.GetString("Permission_Group_Report_Server_Report", resourceCulture);
            }
        }
        
        internal static string Permission_Report_Server_Report {
            get {
                return ResourceManager.GetString("Permission_Report_Server_Report", resourceCulture);
            }
        }
        
        internal static string Permission_Report_Server_Report_Description {
            get {
                return ResourceManager.GetString("Permission_Report_Server_Report_Description", resourceCulture);
            }
        }
        
        internal static string Permission_Report_Server_Report_Location {
            get {
                return ResourceManager.GetString("Permission_Report_Server_Report_Location", resourceCulture);
            }
        }
        
        internal static string Permission_Report_Server_Report_Location_Description {
            get {
                return ResourceManager.GetString("Permission_Report_Server_Report_Location_Description", resourceCulture);
            }
        }
        
        internal static string Permission_Report_Server_ReportCategory {
            get {
                return ResourceManager.GetString("Permission_Report_Server_ReportCategory", resourceCulture);
            }
        }
        
        internal static string Permission_Report_Server_ReportCategory_Description {
            get {
                return ResourceManager.GetString("Permission_Report_Server_ReportCategory_Description", resourceCulture);
            }
        }
        
        internal static string Permission_Value_Allow {
            get {
                return ResourceManager.GetString("Permission_Value_Allow", resourceCulture);
            }
        }
        
        internal static string Permission_Value_Allow_All {
            get {
                return ResourceManager.GetString("Permission_Value_Allow_All", resourceCulture);
            }
        }
        
        internal static string Permission_Value_Allow_All_Children {
            get {
                return ResourceManager.GetString("Permission_Value_Allow_All_Children", resourceCulture);
            }
        }
        
        internal static string Permission_Value_Deny {
            get {
                return ResourceManager.GetString("Permission_Value_Deny", resourceCulture);
            }
        }
        
        internal static string Permission_Value_Deny_All {
            get {
                return ResourceManager.GetString("Permission_Value_Deny_All", resourceCulture);
            }
        }
        
        internal static string Permission_Value_Deny_All_Children {
            get {
                return ResourceManager.GetString("Permission_Value_Deny_All_Children", resourceCulture);
            }
        }
        
        internal static string Preprinted_Form {
            get {
                return ResourceManager.GetString("Preprinted_Form", resourceCulture);
            }
        }
        
        internal static string Print_DDD {
            get {
                return ResourceManager.GetString("Print_DDD", resourceCulture);
            }
        }
        
        internal static string Print_Error_Caption {
            get {
                return ResourceManager.GetString("Print_Error_Caption", resourceCulture);
            }
        }
        
        internal static string Print_Error_Message {
            get {
                return ResourceManager.GetString("Print_Error_Message", resourceCulture);
            }
        }
        
        internal static string Print_Preview {
            get {
                return ResourceManager.GetString("Print_Preview", resourceCulture);
            }
        }
        
        internal static string Print_Preview_Generating_Previews {
            get {
                return ResourceManager.GetString("Print_Preview_Generating_Previews", resourceCulture);
            }
        }
        
        internal static string Print_Preview_Generating_Previews_Current_Page {
            get {
                return ResourceManager.GetString("Print_Preview_Generating_Previews_Current_Page", resourceCulture);
            }
        }
        
        internal static string Print_Preview_Printing {
            get {
                return ResourceManager.GetString("Print_Preview_Printing", resourceCulture);
            }
        }
        
        internal static string Print_Preview_Status_Current_Page {
            get {
                return ResourceManager.GetString("Print_Preview_Status_Current_Page", resourceCulture);
            }
        }
        
        internal static string Printer {
            get {
                return ResourceManager.GetString("Printer", resourceCulture);
            }
        }
        
        internal static string Printer_Driver {
            get {
                return ResourceManager.GetString("Printer_Driver", resourceCulture);
            }
        }
        
        internal static string Printer_Name {
            get {
                return ResourceManager.GetString("Printer_Name", resourceCulture);
            }
        }
        
        internal static string Printer_Page_Collate {
            get {
                return ResourceManager.GetString("Printer_Page_Collate", resourceCulture);
            }
        }
        
        internal static string Printer_Page_Copies {
            get {
                return ResourceManager.GetString("Printer_Page_Copies", resourceCulture);
            }
        }
        
        internal static string Printer_Page_From {
            get {
                return ResourceManager.GetString("Printer_Page_From", resourceCulture);
            }
        }
        
        internal static string Printer_Page_Number_Of_Copies {
            get {
                return ResourceManager.GetString("Printer_Page_Number_Of_Copies", resourceCulture);
            }
        }
        
        internal static string Printer_Page_Range {
            get {
                return ResourceManager.GetString("Printer_Page_Range", resourceCulture);
            }
        }
        
        internal static string Printer_Page_Range_All {
            get {
                return ResourceManager.GetString("Printer_Page_Range_All", resourceCulture);
            }
        }
        
        internal static string Printer_Page_Range_Pages {
            get {
                return ResourceManager.GetString("Printer_Page_Range_Pages", resourceCulture);
            }
        }
        
        internal static string Printer_Page_Scaling {
            get {
                return ResourceManager.GetString("Printer_Page_Scaling", resourceCulture);
            }
        }
        
        internal static string Printer_Page_Scaling_Fit_To {
            get {
                return ResourceManager.GetString("Printer_Page_Scaling_Fit_To", resourceCulture);
            }
        }
        
        internal static string Printer_Page_Scaling_Normal {
            get {
                return ResourceManager.GetString("Printer_Page_Scaling_Normal", resourceCulture);
            }
        }
        
        internal static string Printer_Page_Scaling_Pages_Wide {
            get {
                return ResourceManager.GetString("Printer_Page_Scaling_Pages_Wide", resourceCulture);
            }
        }
        
        internal static string Printer_Page_To {
            get {
                return ResourceManager.GetString("Printer_Page_To", resourceCulture);
            }
        }
        
        internal static string Printer_Port {
            get {
                return ResourceManager.GetString("Printer_Port", resourceCulture);
            }
        }
        
        internal static string Printer_Setup {
            get {
                return ResourceManager.GetString("Printer_Setup", resourceCulture);
            }
        }
        
        internal static string Printer_Status {
            get {
                return ResourceManager.GetString("Printer_Status", resourceCulture);
            }
        }
        
        internal static string Printer_Status_Idle {
            get {
                return ResourceManager.GetString("Printer_Status_Idle", resourceCulture);
            }
        }
        
        internal static string Printer_Status_Offline {
            get {
                return ResourceManager.GetString("Printer_Status_Offline", resourceCulture);
            }
        }
        
        internal static string Printer_Status_Other {
            get {
                return ResourceManager.GetString("Printer_Status_Other", resourceCulture);
            }
        }
        
        internal static string Printer_Status_Printing {
            get {
                return ResourceManager.GetString("Printer_Status_Printing", resourceCulture);
            }
        }
        
        internal static string Printer_Status_Stopped {
            get {
                return ResourceManager.GetString("Printer_Status_Stopped", resourceCulture);
            }
        }
        
        internal static string Printer_Status_Unknown {
            get {
                return ResourceManager.GetString("Printer_Status_Unknown", resourceCulture);
            }
        }
        
        internal static string Printer_Status_Warmup {
            get {
                return ResourceManager.GetString("Printer_Status_Warmup", resourceCulture);
            }
        }
        
        internal static string Properties_Menu {
            get {
                return ResourceManager.GetString("Properties_Menu", resourceCulture);
            }
        }
        
        internal static string Protractor_Help {
            get {
                return ResourceManager.GetString("Protractor_Help", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_Caption {
            get {
                return ResourceManager.GetString("Protractor_Logon_Caption", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_Domain {
            get {
                return ResourceManager.GetString("Protractor_Logon_Domain", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_Logon_Failed {
            get {
                return ResourceManager.GetString("Protractor_Logon_Logon_Failed", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_No_Password {
            get {
                return ResourceManager.GetString("Protractor_Logon_No_Password", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_Options_Collapsed {
            get {
                return ResourceManager.GetString("Protractor_Logon_Options_Collapsed", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_Options_Expanded {
            get {
                return ResourceManager.GetString("Protractor_Logon_Options_Expanded", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_Password {
            get {
                return ResourceManager.GetString("Protractor_Logon_Password", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_Password_Input {
            get {
                return ResourceManager.GetString("Protractor_Logon_Password_Input", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_Scanner_Input {
            get {
                return ResourceManager.GetString("Protractor_Logon_Scanner_Input", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_Use_Windows_Integrated_Authentication {
            get {
                return ResourceManager.GetString("Protractor_Logon_Use_Windows_Integrated_Authentication", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_User_List_Waiting {
            get {
                return ResourceManager.GetString("Protractor_Logon_User_List_Waiting", resourceCulture);
            }
        }
        
        internal static string Protractor_Logon_User_Name {
            get {
                return ResourceManager.GetString("Protractor_Logon_User_Name", resourceCulture);
            }
        }
        
        internal static string Protractor_Net_Report_Manager {
            get {
                return ResourceManager.GetString("Protractor_Net_Report_Manager", resourceCulture);
            }
        }
        
        internal static string Protractor_Net_Report_Manager_Connected {
            get {
                return ResourceManager.GetString("Protractor_Net_Report_Manager_Connected", resourceCulture);
            }
        }
        
        internal static string Refresh_Menu {
            get {
                return ResourceManager.GetString("Refresh_Menu", resourceCulture);
            }
        }
        
        internal static string Remove_Menu {
            get {
                return ResourceManager.GetString("Remove_Menu", resourceCulture);
            }
        }
        
        internal static string Report {
            get {
                return ResourceManager.GetString("Report", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings {
            get {
                return ResourceManager.GetString("Report_Chart_Settings", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_3D_Depth {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_3D_Depth", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Axis_Label_Format {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Axis_Label_Format", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Axis_Label_Rotation {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Axis_Label_Rotation", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Axis_Logarithmic {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Axis_Logarithmic", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Axis_Maximum {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Axis_Maximum", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Axis_Minimum {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Axis_Minimum", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Axis_Origin {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Axis_Origin", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Axis_Reversed {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Axis_Reversed", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Color_Transparency {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Color_Transparency", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Data_Column {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Data_Column", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Data_Label {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Data_Label", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Footer {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Footer", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Group_Chart_Data {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Group_Chart_Data", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Group_Chart_Options {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Group_Chart_Options", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Group_Data_Axis {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Group_Data_Axis", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Group_General_Settings {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Group_General_Settings", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Group_Series_Axis {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Group_Series_Axis", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Header {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Header", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Label_Column {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Label_Column", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Legend_Location {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Legend_Location", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Name {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Name", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Print_With_Report {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Print_With_Report", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Selected_Data_Columns {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Selected_Data_Columns", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Source_Data_Columns {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Source_Data_Columns", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Tab_Advanced {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Tab_Advanced", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Tab_Display {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Tab_Display", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Tab_General {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Tab_General", resourceCulture);
            }
        }
        
        internal static string Report_Filter_Form_Filter_Criteria {
            get {
                return ResourceManager.GetString("Report_Filter_Form_Filter_Criteria", resourceCulture);
            }
        }
        
        internal static string Report_Grid_Group_By_Box_Prompt {
            get {
                return ResourceManager.GetString("Report_Grid_Group_By_Box_Prompt", resourceCulture);
            }
        }
        
        internal static string Report_Group_By {
            get {
                return ResourceManager.GetString("Report_Group_By", resourceCulture);
            }
        }
        
        internal static string Report_Group_By_Group_Level_1 {
            get {
                return ResourceManager.GetString("Report_Group_By_Group_Level_1", resourceCulture);
            }
        }
        
        internal static string Report_Group_By_Group_Level_2 {
            get {
                return ResourceManager.GetString("Report_Group_By_Group_Level_2", resourceCulture);
            }
        }
        
        internal static string Report_Group_By_Group_Level_3 {
            get {
                return ResourceManager.GetString("Report_Group_By_Group_Level_3", resourceCulture);
            }
        }
        
        internal static string Report_Group_By_Group_Level_4 {
            get {
                return ResourceManager.GetString("Report_Group_By_Group_Level_4", resourceCulture);
            }
        }
        
        internal static string Report_Layout_Manager {
            get {
                return ResourceManager.GetString("Report_Layout_Manager", resourceCulture);
            }
        }
        
        internal static string Report_Layout_Manager_Layout_Description {
            get {
                return ResourceManager.GetString("Report_Layout_Manager_Layout_Description", resourceCulture);
            }
        }
        
        internal static string Report_Layout_Manager_Layout_Name {
            get {
                return ResourceManager.GetString("Report_Layout_Manager_Layout_Name", resourceCulture);
            }
        }
        
        internal static string Report_Layout_Manager_Status_Loading {
            get {
                return ResourceManager.GetString("Report_Layout_Manager_Status_Loading", resourceCulture);
            }
        }
        
        internal static string Report_Layout_Manager_Status_Ready {
            get {
                return ResourceManager.GetString("Report_Layout_Manager_Status_Ready", resourceCulture);
            }
        }
        
        internal static string Report_Location_All {
            get {
                return ResourceManager.GetString("Report_Location_All", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options {
            get {
                return ResourceManager.GetString("Report_Manager_Options", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Connections {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Connections", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Connections_Description {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Connections_Description", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Connections_Group {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Connections_Group", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Language_Description {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Language_Description", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Language_Group {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Language_Group", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Option_Language {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Option_Language", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Option_Security {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Option_Security", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Security_Description {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Security_Description", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Security_Description_Disabled {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Security_Description_Disabled", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Security_Group {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Security_Group", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Set_Default_Connection_Menu {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Set_Default_Connection_Menu", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Options_Setup_Alternative_Connection_Menu {
            get {
                return ResourceManager.GetString("Report_Manager_Options_Setup_Alternative_Connection_Menu", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Security_Location_Browser_Report_Location {
            get {
                return ResourceManager.GetString("Report_Manager_Security_Location_Browser_Report_Location", resourceCulture);
            }
        }
        
        internal static string Report_Manager_Security_Location_Browser_Title {
            get {
                return ResourceManager.GetString("Report_Manager_Security_Location_Browser_Title", resourceCulture);
            }
        }
        
        internal static string Report_New_Chart {
            get {
                return ResourceManager.GetString("Report_New_Chart", resourceCulture);
            }
        }
        
        internal static string Report_Save_Layout {
            get {
                return ResourceManager.GetString("Report_Save_Layout", resourceCulture);
            }
        }
        
        internal static string Report_Save_Layout_Description {
            get {
                return ResourceManager.GetString("Report_Save_Layout_Description", resourceCulture);
            }
        }
        
        internal static string Report_Save_Layout_Name {
            get {
                return ResourceManager.GetString("Report_Save_Layout_Name", resourceCulture);
            }
        }
        
        internal static string Report_Save_Layout_Save_Parameter_Values {
            get {
                return ResourceManager.GetString("Report_Save_Layout_Save_Parameter_Values", resourceCulture);
            }
        }
        
        internal static string Report_Sort {
            get {
                return ResourceManager.GetString("Report_Sort", resourceCulture);
            }
        }
        
        internal static string Report_Sort_By_Level_1 {
            get {
                return ResourceManager.GetString("Report_Sort_By_Level_1", resourceCulture);
            }
        }
        
        internal static string Report_Sort_By_Level_2 {
            get {
                return ResourceManager.GetString("Report_Sort_By_Level_2", resourceCulture);
            }
        }
        
        internal static string Report_Sort_By_Level_3 {
            get {
                return ResourceManager.GetString("Report_Sort_By_Level_3", resourceCulture);
            }
        }
        
        internal static string Report_Sort_By_Level_4 {
            get {
                return ResourceManager.GetString("Report_Sort_By_Level_4", resourceCulture);
            }
        }
        
        internal static string Report_Summary_Form {
            get {
                return ResourceManager.GetString("Report_Summary_Form", resourceCulture);
            }
        }
        
        internal static string Report_Summary_Form_Column {
            get {
                return ResourceManager.GetString("Report_Summary_Form_Column", resourceCulture);
            }
        }
        
        internal static string Report_Summary_Form_Summary_Define_Summary {
            get {
                return ResourceManager.GetString("Report_Summary_Form_Summary_Define_Summary", resourceCulture);
            }
        }
        
        internal static string Report_Summary_Form_Summary_Location {
            get {
                return ResourceManager.GetString("Report_Summary_Form_Summary_Location", resourceCulture);
            }
        }
        
        internal static string Report_Summary_Form_Summary_Summary_Options {
            get {
                return ResourceManager.GetString("Report_Summary_Form_Summary_Summary_Options", resourceCulture);
            }
        }
        
        internal static string Report_Summary_Form_Type {
            get {
                return ResourceManager.GetString("Report_Summary_Form_Type", resourceCulture);
            }
        }
        
        internal static string Report_Summary_Location_Grand_Summary_Bottom {
            get {
                return ResourceManager.GetString("Report_Summary_Location_Grand_Summary_Bottom", resourceCulture);
            }
        }
        
        internal static string Report_Summary_Location_Grand_Summary_Bottom_With_GroupBy {
            get {
                return ResourceManager.GetString("Report_Summary_Location_Grand_Summary_Bottom_With_GroupBy", resourceCulture);
            }
        }
        
        internal static string Report_Summary_Location_Grand_Summary_Top {
            get {
                return ResourceManager.GetString("Report_Summary_Location_Grand_Summary_Top", resourceCulture);
            }
        }
        
        internal static string Report_Summary_Location_Grand_Summary_Top_With_GroupBy {
            get {
                return ResourceManager.GetString("Report_Summary_Location_Grand_Summary_Top_With_GroupBy", resourceCulture);
            }
        }
        
        internal static string Report_Summary_Location_Group_By_Summary_Only {
            get {
                return ResourceManager.GetString("Report_Summary_Location_Group_By_Summary_Only", resourceCulture);
            }
        }
        
        internal static string Retry_Menu {
            get {
                return ResourceManager.GetString("Retry_Menu", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Area_Chart_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Area_Chart_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Area_Chart_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Area_Chart_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Area_Chart_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Area_Chart_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Area_Chart_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Area_Chart_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Bar_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Bar_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Bar_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Bar_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Bar_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Bar_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Bar_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Bar_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Column_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Column_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Column_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Column_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Column_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Column_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_100_Stacked_Column_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_100_Stacked_Column_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Area_Chart_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Area_Chart_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Area_Chart_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Area_Chart_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Area_Chart_Gallery {
            get {
                return ResourceManager.GetString("Ribbon_Area_Chart_Gallery", resourceCulture);
            }
        }
        
        internal static string Ribbon_Area_Chart_Gallery_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Area_Chart_Gallery_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Area_Chart_Gallery_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Area_Chart_Gallery_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Area_Chart_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Area_Chart_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Area_Chart_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Area_Chart_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Bar_Chart_Gallery {
            get {
                return ResourceManager.GetString("Ribbon_Bar_Chart_Gallery", resourceCulture);
            }
        }
        
        internal static string Ribbon_Bar_Chart_Gallery_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Bar_Chart_Gallery_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Bar_Chart_Gallery_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Bar_Chart_Gallery_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Calculated_Columns {
            get {
                return ResourceManager.GetString("Ribbon_Calculated_Columns", resourceCulture);
            }
        }
        
        internal static string Ribbon_Calculated_Columns_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Calculated_Columns_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Calculated_Columns_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Calculated_Columns_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Change_Chart_Type {
            get {
                return ResourceManager.GetString("Ribbon_Change_Chart_Type", resourceCulture);
            }
        }
        
        internal static string Ribbon_Change_Chart_Type_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Change_Chart_Type_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Change_Chart_Type_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Change_Chart_Type_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Chart_Edit {
            get {
                return ResourceManager.GetString("Ribbon_Chart_Edit", resourceCulture);
            }
        }
        
        internal static string Ribbon_Chart_Edit_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Chart_Edit_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Chart_Edit_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Chart_Edit_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Chart_Tab {
            get {
                return ResourceManager.GetString("Ribbon_Chart_Tab", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clear_Filter {
            get {
                return ResourceManager.GetString("Ribbon_Clear_Filter", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clear_Filter_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Clear_Filter_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clear_Filter_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Clear_Filter_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clear_Group_By {
            get {
                return ResourceManager.GetString("Ribbon_Clear_Group_By", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clear_Group_By_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Clear_Group_By_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clear_Group_By_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Clear_Group_By_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clear_Sort_Order {
            get {
                return ResourceManager.GetString("Ribbon_Clear_Sort_Order", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clear_Sort_Order_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Clear_Sort_Order_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clear_Sort_Order_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Clear_Sort_Order_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Close_Print_Preview {
            get {
                return ResourceManager.GetString("Ribbon_Close_Print_Preview", resourceCulture);
            }
        }
        
        internal static string Ribbon_Close_Print_Preview_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Close_Print_Preview_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Close_Print_Preview_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Close_Print_Preview_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Bar_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Bar_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Bar_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Bar_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Bar_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Bar_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Bar_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Bar_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Column_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Column_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Column_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Column_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Column_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Column_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Column_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Column_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Cone_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Cone_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Cone_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Cone_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Cylinder_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Cylinder_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Cylinder_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Cylinder_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Pyramid_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Pyramid_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Clustered_Pyramid_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Clustered_Pyramid_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Column_Chart_Gallery {
            get {
                return ResourceManager.GetString("Ribbon_Column_Chart_Gallery", resourceCulture);
            }
        }
        
        internal static string Ribbon_Column_Chart_Gallery_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Column_Chart_Gallery_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Column_Chart_Gallery_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Column_Chart_Gallery_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Column_Chooser {
            get {
                return ResourceManager.GetString("Ribbon_Column_Chooser", resourceCulture);
            }
        }
        
        internal static string Ribbon_Column_Chooser_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Column_Chooser_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Column_Chooser_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Column_Chooser_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Connect {
            get {
                return ResourceManager.GetString("Ribbon_Connect", resourceCulture);
            }
        }
        
        internal static string Ribbon_Connect_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Connect_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Create_New_Report {
            get {
                return ResourceManager.GetString("Ribbon_Create_New_Report", resourceCulture);
            }
        }
        
        internal static string Ribbon_Create_New_Report_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Create_New_Report_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Create_New_Report_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Create_New_Report_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Create_New_Report_With_Report_Name {
            get {
                return ResourceManager.GetString("Ribbon_Create_New_Report_With_Report_Name", resourceCulture);
            }
        }
        
        internal static string Ribbon_Custom_Margines {
            get {
                return ResourceManager.GetString("Ribbon_Custom_Margines", resourceCulture);
            }
        }
        
        internal static string Ribbon_Custom_Margines_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Custom_Margines_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Custom_Margines_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Custom_Margines_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Delete_Layout {
            get {
                return ResourceManager.GetString("Ribbon_Delete_Layout", resourceCulture);
            }
        }
        
        internal static string Ribbon_Delete_Layout_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Delete_Layout_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Delete_Layout_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Delete_Layout_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Delete_Report {
            get {
                return ResourceManager.GetString("Ribbon_Delete_Report", resourceCulture);
            }
        }
        
        internal static string Ribbon_Delete_Report_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Delete_Report_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Delete_Report_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Delete_Report_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Doughnut_Chart_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Doughnut_Chart_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Doughnut_Chart_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Doughnut_Chart_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Doughnut_Chart_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Doughnut_Chart_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Doughnut_Chart_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Doughnut_Chart_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Drill_Down_Reports {
            get {
                return ResourceManager.GetString("Ribbon_Drill_Down_Reports", resourceCulture);
            }
        }
        
        internal static string Ribbon_Drill_Down_Reports_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Drill_Down_Reports_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Drill_Down_Reports_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Drill_Down_Reports_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Execute_Report {
            get {
                return ResourceManager.GetString("Ribbon_Execute_Report", resourceCulture);
            }
        }
        
        internal static string Ribbon_Execute_Report_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Execute_Report_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Execute_Report_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Execute_Report_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Exit_Application {
            get {
                return ResourceManager.GetString("Ribbon_Exit_Application", resourceCulture);
            }
        }
        
        internal static string Ribbon_Exit_Application_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Exit_Application_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Data {
            get {
                return ResourceManager.GetString("Ribbon_Export_Data", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Data_Menu {
            get {
                return ResourceManager.GetString("Ribbon_Export_Data_Menu", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Data_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Export_Data_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Data_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Export_Data_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Excel {
            get {
                return ResourceManager.GetString("Ribbon_Export_Excel", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Excel_Menu {
            get {
                return ResourceManager.GetString("Ribbon_Export_Excel_Menu", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Excel_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Export_Excel_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Excel_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Export_Excel_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Excel_With_Hidden_Fields {
            get {
                return ResourceManager.GetString("Ribbon_Export_Excel_With_Hidden_Fields", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Excel_With_Hidden_Fields_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Export_Excel_With_Hidden_Fields_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Excel_With_Hidden_Fields_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Export_Excel_With_Hidden_Fields_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Layout {
            get {
                return ResourceManager.GetString("Ribbon_Export_Layout", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Layout_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Export_Layout_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Layout_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Export_Layout_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Menu {
            get {
                return ResourceManager.GetString("Ribbon_Export_Menu", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_Menu_Header {
            get {
                return ResourceManager.GetString("Ribbon_Export_Menu_Header", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_PDF {
            get {
                return ResourceManager.GetString("Ribbon_Export_PDF", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_PDF_Menu {
            get {
                return ResourceManager.GetString("Ribbon_Export_PDF_Menu", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_PDF_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Export_PDF_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Export_PDF_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Export_PDF_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_File_Close {
            get {
                return ResourceManager.GetString("Ribbon_File_Close", resourceCulture);
            }
        }
        
        internal static string Ribbon_File_Close_All {
            get {
                return ResourceManager.GetString("Ribbon_File_Close_All", resourceCulture);
            }
        }
        
        internal static string Ribbon_File_Close_All_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_File_Close_All_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_File_Close_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_File_Close_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_File_Open {
            get {
                return ResourceManager.GetString("Ribbon_File_Open", resourceCulture);
            }
        }
        
        internal static string Ribbon_File_Open_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_File_Open_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Filter {
            get {
                return ResourceManager.GetString("Ribbon_Filter", resourceCulture);
            }
        }
        
        internal static string Ribbon_Filter_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Filter_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Filter_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Filter_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_2D_Area {
            get {
                return ResourceManager.GetString("Ribbon_Group_2D_Area", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_2D_Bar {
            get {
                return ResourceManager.GetString("Ribbon_Group_2D_Bar", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_2D_Column {
            get {
                return ResourceManager.GetString("Ribbon_Group_2D_Column", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_2D_Line {
            get {
                return ResourceManager.GetString("Ribbon_Group_2D_Line", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_3D_Area {
            get {
                return ResourceManager.GetString("Ribbon_Group_3D_Area", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_3D_Bar {
            get {
                return ResourceManager.GetString("Ribbon_Group_3D_Bar", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_3D_Column {
            get {
                return ResourceManager.GetString("Ribbon_Group_3D_Column", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_3D_Line {
            get {
                return ResourceManager.GetString("Ribbon_Group_3D_Line", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Action {
            get {
                return ResourceManager.GetString("Ribbon_Group_Action", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_By {
            get {
                return ResourceManager.GetString("Ribbon_Group_By", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_By_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Group_By_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_By_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Group_By_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Cone {
            get {
                return ResourceManager.GetString("Ribbon_Group_Cone", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Cylinder {
            get {
                return ResourceManager.GetString("Ribbon_Group_Cylinder", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Doughnut {
            get {
                return ResourceManager.GetString("Ribbon_Group_Doughnut", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Edit {
            get {
                return ResourceManager.GetString("Ribbon_Group_Edit", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Export {
            get {
                return ResourceManager.GetString("Ribbon_Group_Export", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Insert {
            get {
                return ResourceManager.GetString("Ribbon_Group_Insert", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Page_Setup {
            get {
                return ResourceManager.GetString("Ribbon_Group_Page_Setup", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Pie {
            get {
                return ResourceManager.GetString("Ribbon_Group_Pie", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Preview {
            get {
                return ResourceManager.GetString("Ribbon_Group_Preview", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Print {
            get {
                return ResourceManager.GetString("Ribbon_Group_Print", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Printing {
            get {
                return ResourceManager.GetString("Ribbon_Group_Printing", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Pyramid {
            get {
                return ResourceManager.GetString("Ribbon_Group_Pyramid", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Report {
            get {
                return ResourceManager.GetString("Ribbon_Group_Report", resourceCulture);
            }
        }
        
        internal static string Ribbon_Group_Zoom {
            get {
                return ResourceManager.GetString("Ribbon_Group_Zoom", resourceCulture);
            }
        }
        
        internal static string Ribbon_Home_Tab {
            get {
                return ResourceManager.GetString("Ribbon_Home_Tab", resourceCulture);
            }
        }
        
        internal static string Ribbon_Horizontal_Cone_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Horizontal_Cone_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Horizontal_Cone_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Horizontal_Cone_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Horizontal_Cylinder_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Horizontal_Cylinder_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Horizontal_Cylinder_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Horizontal_Cylinder_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Horizontal_Pyramid_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Horizontal_Pyramid_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Horizontal_Pyramid_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Horizontal_Pyramid_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Import_Layout {
            get {
                return ResourceManager.GetString("Ribbon_Import_Layout", resourceCulture);
            }
        }
        
        internal static string Ribbon_Import_Layout_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Import_Layout_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Import_Layout_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Import_Layout_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Layout_Tab {
            get {
                return ResourceManager.GetString("Ribbon_Layout_Tab", resourceCulture);
            }
        }
        
        internal static string Ribbon_Line_Chart_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Line_Chart_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Line_Chart_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Line_Chart_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Line_Chart_Gallery {
            get {
                return ResourceManager.GetString("Ribbon_Line_Chart_Gallery", resourceCulture);
            }
        }
        
        internal static string Ribbon_Line_Chart_Gallery_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Line_Chart_Gallery_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Line_Chart_Gallery_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Line_Chart_Gallery_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Line_Chart_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Line_Chart_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Line_Chart_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Line_Chart_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Manage_Layout {
            get {
                return ResourceManager.GetString("Ribbon_Manage_Layout", resourceCulture);
            }
        }
        
        internal static string Ribbon_Manage_Layout_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Manage_Layout_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Manage_Layout_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Manage_Layout_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Next_Page {
            get {
                return ResourceManager.GetString("Ribbon_Next_Page", resourceCulture);
            }
        }
        
        internal static string Ribbon_Next_Page_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Next_Page_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Next_Page_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Next_Page_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Margins {
            get {
                return ResourceManager.GetString("Ribbon_Page_Margins", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Margins_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Page_Margins_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Margins_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Page_Margins_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Orientation {
            get {
                return ResourceManager.GetString("Ribbon_Page_Orientation", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Orientation_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Page_Orientation_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Orientation_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Page_Orientation_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Setup {
            get {
                return ResourceManager.GetString("Ribbon_Page_Setup", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Setup_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Page_Setup_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Setup_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Page_Setup_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Sizes {
            get {
                return ResourceManager.GetString("Ribbon_Page_Sizes", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Sizes_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Page_Sizes_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Page_Sizes_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Page_Sizes_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Pie_Chart_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Pie_Chart_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Pie_Chart_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Pie_Chart_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Pie_Chart_Gallery {
            get {
                return ResourceManager.GetString("Ribbon_Pie_Chart_Gallery", resourceCulture);
            }
        }
        
        internal static string Ribbon_Pie_Chart_Gallery_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Pie_Chart_Gallery_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Pie_Chart_Gallery_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Pie_Chart_Gallery_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Pie_Chart_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Pie_Chart_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Pie_Chart_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Pie_Chart_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Previous_Page {
            get {
                return ResourceManager.GetString("Ribbon_Previous_Page", resourceCulture);
            }
        }
        
        internal static string Ribbon_Previous_Page_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Previous_Page_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Previous_Page_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Previous_Page_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_DDD {
            get {
                return ResourceManager.GetString("Ribbon_Print_DDD", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_DDD_Menu {
            get {
                return ResourceManager.GetString("Ribbon_Print_DDD_Menu", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Menu {
            get {
                return ResourceManager.GetString("Ribbon_Print_Menu", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Menu_Header {
            get {
                return ResourceManager.GetString("Ribbon_Print_Menu_Header", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Menu_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Print_Menu_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Preview {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Preview_Continuous {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview_Continuous", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Preview_Continuous_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview_Continuous_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Preview_Continuous_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview_Continuous_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Preview_Menu {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview_Menu", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Preview_Page_Margin_Sizes {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview_Page_Margin_Sizes", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Preview_Print {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview_Print", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Preview_Print_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview_Print_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Preview_Print_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview_Print_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Preview_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Preview_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_Setup_Menu {
            get {
                return ResourceManager.GetString("Ribbon_Print_Setup_Menu", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Print_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Print_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Print_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Printer_Setup {
            get {
                return ResourceManager.GetString("Ribbon_Printer_Setup", resourceCulture);
            }
        }
        
        internal static string Ribbon_Printer_Setup_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Printer_Setup_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Printer_Setup_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Printer_Setup_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Quick_Print {
            get {
                return ResourceManager.GetString("Ribbon_Quick_Print", resourceCulture);
            }
        }
        
        internal static string Ribbon_Quick_Print_Menu {
            get {
                return ResourceManager.GetString("Ribbon_Quick_Print_Menu", resourceCulture);
            }
        }
        
        internal static string Ribbon_Quick_Print_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Quick_Print_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Quick_Print_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Quick_Print_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Remove_Chart {
            get {
                return ResourceManager.GetString("Ribbon_Remove_Chart", resourceCulture);
            }
        }
        
        internal static string Ribbon_Remove_Chart_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Remove_Chart_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Remove_Chart_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Remove_Chart_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Report_Options {
            get {
                return ResourceManager.GetString("Ribbon_Report_Options", resourceCulture);
            }
        }
        
        internal static string Ribbon_Report_Options_Menu {
            get {
                return ResourceManager.GetString("Ribbon_Report_Options_Menu", resourceCulture);
            }
        }
        
        internal static string Ribbon_Report_Options_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Report_Options_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Report_Tab {
            get {
                return ResourceManager.GetString("Ribbon_Report_Tab", resourceCulture);
            }
        }
        
        internal static string Ribbon_Report_Tools {
            get {
                return ResourceManager.GetString("Ribbon_Report_Tools", resourceCulture);
            }
        }
        
        internal static string Ribbon_Reset_Columns {
            get {
                return ResourceManager.GetString("Ribbon_Reset_Columns", resourceCulture);
            }
        }
        
        internal static string Ribbon_Reset_Columns_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Reset_Columns_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Reset_Columns_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Reset_Columns_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Save_Report_Layout {
            get {
                return ResourceManager.GetString("Ribbon_Save_Report_Layout", resourceCulture);
            }
        }
        
        internal static string Ribbon_Save_Report_Layout_As {
            get {
                return ResourceManager.GetString("Ribbon_Save_Report_Layout_As", resourceCulture);
            }
        }
        
        internal static string Ribbon_Save_Report_Layout_As_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Save_Report_Layout_As_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Save_Report_Layout_As_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Save_Report_Layout_As_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Save_Report_Layout_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Save_Report_Layout_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Save_Report_Layout_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Save_Report_Layout_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Sort {
            get {
                return ResourceManager.GetString("Ribbon_Sort", resourceCulture);
            }
        }
        
        internal static string Ribbon_Sort_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Sort_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Sort_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Sort_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Area_Chart_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Area_Chart_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Area_Chart_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Area_Chart_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Area_Chart_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Area_Chart_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Area_Chart_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Area_Chart_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Bar_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Bar_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Bar_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Bar_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Bar_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Bar_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Bar_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Bar_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Column_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Column_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Column_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Column_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Column_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Column_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Column_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Column_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Cone_Complete_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Cone_Complete_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Cone_Complete_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Cone_Complete_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Cone_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Cone_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Cone_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Cone_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Cylinder_Complete_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Cylinder_Complete_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Cylinder_Complete_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Cylinder_Complete_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Cylinder_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Cylinder_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Cylinder_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Cylinder_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Cone_Complete_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Cone_Complete_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Cone_Complete_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Cone_Complete_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Cone_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Cone_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Cone_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Cone_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Cylinder_Complete_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Cylinder_Complete_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Cylinder_Complete_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Cylinder_Complete_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Cylinder_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Cylinder_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Cylinder_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Cylinder_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Pyramid_Complete_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Pyramid_Complete_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Pyramid_Complete_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Pyramid_Complete_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Pyramid_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Pyramid_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Horizontal_Pyramid_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Horizontal_Pyramid_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Line_Chart_3D_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Line_Chart_3D_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Line_Chart_3D_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Line_Chart_3D_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Line_Chart_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Line_Chart_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Line_Chart_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Line_Chart_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Pyramid_Complete_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Pyramid_Complete_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Pyramid_Complete_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Pyramid_Complete_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Pyramid_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Pyramid_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Stacked_Pyramid_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Stacked_Pyramid_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Summary {
            get {
                return ResourceManager.GetString("Ribbon_Summary", resourceCulture);
            }
        }
        
        internal static string Ribbon_Summary_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Summary_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Summary_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Summary_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Work_Offline {
            get {
                return ResourceManager.GetString("Ribbon_Work_Offline", resourceCulture);
            }
        }
        
        internal static string Ribbon_Work_Offline_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Work_Offline_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_100 {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_100", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_100_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_100_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_100_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_100_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_In {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_In", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_In_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_In_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_In_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_In_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Levels {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Levels", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Levels_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Levels_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Levels_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Levels_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_One_Page {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_One_Page", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_One_Page_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_One_Page_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_One_Page_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_One_Page_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Out {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Out", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Out_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Out_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Out_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Out_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Page_Width {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Page_Width", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Page_Width_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Page_Width_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Page_Width_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Page_Width_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Two_Pages {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Two_Pages", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Two_Pages_TooltipText {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Two_Pages_TooltipText", resourceCulture);
            }
        }
        
        internal static string Ribbon_Zoom_Two_Pages_TooltipTitle {
            get {
                return ResourceManager.GetString("Ribbon_Zoom_Two_Pages_TooltipTitle", resourceCulture);
            }
        }
        
        internal static string Right {
            get {
                return ResourceManager.GetString("Right", resourceCulture);
            }
        }
        
        internal static string Right_Menu {
            get {
                return ResourceManager.GetString("Right_Menu", resourceCulture);
            }
        }
        
        internal static string Save_File_Dialog_Export_To_Data {
            get {
                return ResourceManager.GetString("Save_File_Dialog_Export_To_Data", resourceCulture);
            }
        }
        
        internal static string Save_File_Dialog_Title_Export_Bar_Code {
            get {
                return ResourceManager.GetString("Save_File_Dialog_Title_Export_Bar_Code", resourceCulture);
            }
        }
        
        internal static string Save_File_Dialog_Title_Export_Report_Layout {
            get {
                return ResourceManager.GetString("Save_File_Dialog_Title_Export_Report_Layout", resourceCulture);
            }
        }
        
        internal static string Save_File_Dialog_Title_Export_To_Excel {
            get {
                return ResourceManager.GetString("Save_File_Dialog_Title_Export_To_Excel", resourceCulture);
            }
        }
        
        internal static string Save_File_Dialog_Title_Export_To_PDF {
            get {
                return ResourceManager.GetString("Save_File_Dialog_Title_Export_To_PDF", resourceCulture);
            }
        }
        
        internal static string Save_Menu {
            get {
                return ResourceManager.GetString("Save_Menu", resourceCulture);
            }
        }
        
        internal static string Save_Shortcut_As_Dialog_Title {
            get {
                return ResourceManager.GetString("Save_Shortcut_As_Dialog_Title", resourceCulture);
            }
        }
        
        internal static string Scan_Menu {
            get {
                return ResourceManager.GetString("Scan_Menu", resourceCulture);
            }
        }
        
        internal static string Scanner_Input_Title {
            get {
                return ResourceManager.GetString("Scanner_Input_Title", resourceCulture);
            }
        }
        
        internal static string Security_Confirm_Password {
            get {
                return ResourceManager.GetString("Security_Confirm_Password", resourceCulture);
            }
        }
        
        internal static string Security_New_Password {
            get {
                return ResourceManager.GetString("Security_New_Password", resourceCulture);
            }
        }
        
        internal static string Security_New_Role_Menu {
            get {
                return ResourceManager.GetString("Security_New_Role_Menu", resourceCulture);
            }
        }
        
        internal static string Security_New_User_Menu {
            get {
                return ResourceManager.GetString("Security_New_User_Menu", resourceCulture);
            }
        }
        
        internal static string Security_Options {
            get {
                return ResourceManager.GetString("Security_Options", resourceCulture);
            }
        }
        
        internal static string Security_Options_Menu {
            get {
                return ResourceManager.GetString("Security_Options_Menu", resourceCulture);
            }
        }
        
        internal static string Security_Password_Authentication {
            get {
                return ResourceManager.GetString("Security_Password_Authentication", resourceCulture);
            }
        }
        
        internal static string Security_Permission_Member_Of {
            get {
                return ResourceManager.GetString("Security_Permission_Member_Of", resourceCulture);
            }
        }
        
        internal static string Security_Permission_Name {
            get {
                return ResourceManager.GetString("Security_Permission_Name", resourceCulture);
            }
        }
        
        internal static string Security_Permission_Source {
            get {
                return ResourceManager.GetString("Security_Permission_Source", resourceCulture);
            }
        }
        
        internal static string Security_Permission_Value {
            get {
                return ResourceManager.GetString("Security_Permission_Value", resourceCulture);
            }
        }
        
        internal static string Security_Permission_Wizard {
            get {
                return ResourceManager.GetString("Security_Permission_Wizard", resourceCulture);
            }
        }
        
        internal static string Security_Permission_Wizard_Permission {
            get {
                return ResourceManager.GetString("Security_Permission_Wizard_Permission", resourceCulture);
            }
        }
        
        internal static string Security_Permission_Wizard_Permission_Description {
            get {
                return ResourceManager.GetString("Security_Permission_Wizard_Permission_Description", resourceCulture);
            }
        }
        
        internal static string Security_Permission_Wizard_Permissions_Header {
            get {
                return ResourceManager.GetString("Security_Permission_Wizard_Permissions_Header", resourceCulture);
            }
        }
        
        internal static string Security_Permission_Wizard_Target_Header {
            get {
                return ResourceManager.GetString("Security_Permission_Wizard_Target_Header", resourceCulture);
            }
        }
        
        internal static string Security_Permission_Wizard_Value {
            get {
                return ResourceManager.GetString("Security_Permission_Wizard_Value", resourceCulture);
            }
        }
        
        internal static string Security_Permission_Wizard_Value_Header {
            get {
                return ResourceManager.GetString("Security_Permission_Wizard_Value_Header", resourceCulture);
            }
        }
        
        internal static string Security_Permissions {
            get {
                return ResourceManager.GetString("Security_Permissions", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Description {
            get {
                return ResourceManager.GetString("Security_Principal_Description", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Editor_General {
            get {
                return ResourceManager.GetString("Security_Principal_Editor_General", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Editor_Permissions {
            get {
                return ResourceManager.GetString("Security_Principal_Editor_Permissions", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Editor_Roles {
            get {
                return ResourceManager.GetString("Security_Principal_Editor_Roles", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Editor_Scanner {
            get {
                return ResourceManager.GetString("Security_Principal_Editor_Scanner", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Editor_Security {
            get {
                return ResourceManager.GetString("Security_Principal_Editor_Security", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Editor_Windows {
            get {
                return ResourceManager.GetString("Security_Principal_Editor_Windows", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Name {
            get {
                return ResourceManager.GetString("Security_Principal_Name", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Role_Administrators {
            get {
                return ResourceManager.GetString("Security_Principal_Role_Administrators", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Role_Administrators_Description {
            get {
                return ResourceManager.GetString("Security_Principal_Role_Administrators_Description", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Role_Enterprise_Administrators {
            get {
                return ResourceManager.GetString("Security_Principal_Role_Enterprise_Administrators", resourceCulture);
            }
        }
        
        internal static string Security_Principal_Role_Enterprise_Administrators_Description {
            get {
                return ResourceManager.GetString("Security_Principal_Role_Enterprise_Administrators_Description", resourceCulture);
            }
        }
        
        internal static string Security_Role {
            get {
                return ResourceManager.GetString("Security_Role", resourceCulture);
            }
        }
        
        internal static string Security_Roles {
            get {
                return ResourceManager.GetString("Security_Roles", resourceCulture);
            }
        }
        
        internal static string Security_Roles_Member_Of {
            get {
                return ResourceManager.GetString("Security_Roles_Member_Of", resourceCulture);
            }
        }
        
        internal static string Security_Scanner_Authentication {
            get {
                return ResourceManager.GetString("Security_Scanner_Authentication", resourceCulture);
            }
        }
        
        internal static string Security_Scanner_Bar_Code {
            get {
                return ResourceManager.GetString("Security_Scanner_Bar_Code", resourceCulture);
            }
        }
        
        internal static string Security_Scanner_Data {
            get {
                return ResourceManager.GetString("Security_Scanner_Data", resourceCulture);
            }
        }
        
        internal static string Security_User {
            get {
                return ResourceManager.GetString("Security_User", resourceCulture);
            }
        }
        
        internal static string Security_User_Name {
            get {
                return ResourceManager.GetString("Security_User_Name", resourceCulture);
            }
        }
        
        internal static string Security_Users {
            get {
                return ResourceManager.GetString("Security_Users", resourceCulture);
            }
        }
        
        internal static string Security_Users_And_Roles {
            get {
                return ResourceManager.GetString("Security_Users_And_Roles", resourceCulture);
            }
        }
        
        internal static string Security_Windows_Account_Name {
            get {
                return ResourceManager.GetString("Security_Windows_Account_Name", resourceCulture);
            }
        }
        
        internal static string Security_Windows_Account_SID {
            get {
                return ResourceManager.GetString("Security_Windows_Account_SID", resourceCulture);
            }
        }
        
        internal static string Security_Windows_Integrated_Authentication {
            get {
                return ResourceManager.GetString("Security_Windows_Integrated_Authentication", resourceCulture);
            }
        }
        
        internal static string Selection_None {
            get {
                return ResourceManager.GetString("Selection_None", resourceCulture);
            }
        }
        
        internal static string Selection_None_Bracket {
            get {
                return ResourceManager.GetString("Selection_None_Bracket", resourceCulture);
            }
        }
        
        internal static string Sort_Ascending {
            get {
                return ResourceManager.GetString("Sort_Ascending", resourceCulture);
            }
        }
        
        internal static string Sort_Descending {
            get {
                return ResourceManager.GetString("Sort_Descending", resourceCulture);
            }
        }
        
        internal static string Summary_Type_Average_Long {
            get {
                return ResourceManager.GetString("Summary_Type_Average_Long", resourceCulture);
            }
        }
        
        internal static string Summary_Type_Average_Short {
            get {
                return ResourceManager.GetString("Summary_Type_Average_Short", resourceCulture);
            }
        }
        
        internal static string Summary_Type_Count_Long {
            get {
                return ResourceManager.GetString("Summary_Type_Count_Long", resourceCulture);
            }
        }
        
        internal static string Summary_Type_Count_Short {
            get {
                return ResourceManager.GetString("Summary_Type_Count_Short", resourceCulture);
            }
        }
        
        internal static string Summary_Type_Maximum_Long {
            get {
                return ResourceManager.GetString("Summary_Type_Maximum_Long", resourceCulture);
            }
        }
        
        internal static string Summary_Type_Maximum_Short {
            get {
                return ResourceManager.GetString("Summary_Type_Maximum_Short", resourceCulture);
            }
        }
        
        internal static string Summary_Type_Minimum_Long {
            get {
                return ResourceManager.GetString("Summary_Type_Minimum_Long", resourceCulture);
            }
        }
        
        internal static string Summary_Type_Minimum_Short {
            get {
                return ResourceManager.GetString("Summary_Type_Minimum_Short", resourceCulture);
            }
        }
        
        internal static string Summary_Type_Sum_Long {
            get {
                return ResourceManager.GetString("Summary_Type_Sum_Long", resourceCulture);
            }
        }
        
        internal static string Summary_Type_Sum_Short {
            get {
                return ResourceManager.GetString("Summary_Type_Sum_Short", resourceCulture);
            }
        }
        
        internal static string Time_Span_Millisecond {
            get {
                return ResourceManager.GetString("Time_Span_Millisecond", resourceCulture);
            }
        }
        
        internal static string Time_Span_Second {
            get {
                return ResourceManager.GetString("Time_Span_Second", resourceCulture);
            }
        }
        
        internal static string Top_Menu {
            get {
                return ResourceManager.GetString("Top_Menu", resourceCulture);
            }
        }
        
        internal static string Verify_Menu {
            get {
                return ResourceManager.GetString("Verify_Menu", resourceCulture);
            }
        }
        
        internal static string View_All {
            get {
                return ResourceManager.GetString("View_All", resourceCulture);
            }
        }
        
        internal static string View_All_Menu {
            get {
                return ResourceManager.GetString("View_All_Menu", resourceCulture);
            }
        }
        
        internal static string Windows_Account {
            get {
                return ResourceManager.GetString("Windows_Account", resourceCulture);
            }
        }
        
        internal static string Windows_Account_Description {
            get {
                return ResourceManager.GetString("Windows_Account_Description", resourceCulture);
            }
        }
        
        internal static string Windows_Account_Name {
            get {
                return ResourceManager.GetString("Windows_Account_Name", resourceCulture);
            }
        }
        
        internal static string Windows_Account_No_Description {
            get {
                return ResourceManager.GetString("Windows_Account_No_Description", resourceCulture);
            }
        }
        
        internal static string Windows_Account_Search_In_Location {
            get {
                return ResourceManager.GetString("Windows_Account_Search_In_Location", resourceCulture);
            }
        }
        
        internal static string Windows_Account_Select_Group {
            get {
                return ResourceManager.GetString("Windows_Account_Select_Group", resourceCulture);
            }
        }
        
        internal static string Windows_Account_Select_User {
            get {
                return ResourceManager.GetString("Windows_Account_Select_User", resourceCulture);
            }
        }
        
        internal static string Windows_Account_SID {
            get {
                return ResourceManager.GetString("Windows_Account_SID", resourceCulture);
            }
        }
        
        internal static string Windows_Account_Specify_Account_Name {
            get {
                return ResourceManager.GetString("Windows_Account_Specify_Account_Name", resourceCulture);
            }
        }
    }
}
