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
        
        internal static string Calculated_Columns_Functions_Date_Time {
            get {
                return ResourceManager.GetString("Calculated_Columns_Functions_Date_Time", resourceCulture);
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
        
        internal static string Close_Menu {
            get {
                return ResourceManager.GetString("Close_Menu", resourceCulture);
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
        
        internal static string Network_Wait_Elapsed {
            get {
                return ResourceManager.GetString("Network_Wait_Elapsed", resourceCulture);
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
        
        internal static string Permission_Group_Report_Server_Report {
            get {
                return ResourceManager.GetString("Permission_Group_Report_Server_Report", resourceCulture);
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
        
        internal static string Protractor_Logon_User_List_Waiting {
            get {
                return ResourceManager.GetString("Protractor_Logon_User_List_Waiting", resourceCulture);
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
        
        internal static string Remove_Menu {
            get {
                return ResourceManager.GetString("Remove_Menu", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings {
            get {
                return ResourceManager.GetString("Report_Chart_Settings", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Data_Column {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Data_Column", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Label_Column {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Label_Column", resourceCulture);
            }
        }
        
        internal static string Report_Chart_Settings_Name {
            get {
                return ResourceManager.GetString("Report_Chart_Settings_Name", resourceCulture);
            }
        }
        
        internal static string Report_Filter_Form_Filter_Criteria {
            get {
                return ResourceManager.GetString("Report_Filter_Form_Filter_Criteria", resourceCulture);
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
        
        internal static string Ribbon_Print_Preview_Page_Margin_Sizes {
            get {
                return ResourceManager.GetString("Ribbon_Print_Preview_Page_Margin_Sizes", resourceCulture);
            }
        }
        
        internal static string Right {
            get {
                return ResourceManager.GetString("Right", resourceCulture);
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
        
        internal static string Save_Shortcut_As_Dialog_Title {
            get {
                return ResourceManager.GetString("Save_Shortcut_As_Dialog_Title", resourceCulture);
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
        
        internal static string Security_User {
            get {
                return ResourceManager.GetString("Security_User", resourceCulture);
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
        
        internal static string Windows_Account_No_Description {
            get {
                return ResourceManager.GetString("Windows_Account_No_Description", resourceCulture);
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
    }
}
