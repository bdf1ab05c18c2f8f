namespace Client.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Tato trida byla vygenerovana triddou StronglyTypedResourceBuilder
    // Trida je generovana pomoci nastroje jako je ResGen nebo Visual Studio.
    // Pro pridani ci odebrani clenu spustte ResGen s parametry /str nebo prestavte
    // projekt ve Visual Studiu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Client.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arrival.
        /// </summary>
        internal static string Arrival {
            get {
                return ResourceManager.GetString("Arrival", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attendance record deleted.
        /// </summary>
        internal static string AttendanceRecordDeleted {
            get {
                return ResourceManager.GetString("AttendanceRecordDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to delete attendance record.
        /// </summary>
        internal static string AttendanceRecordDeleteFailed {
            get {
                return ResourceManager.GetString("AttendanceRecordDeleteFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can&apos;t edit your own requests..
        /// </summary>
        internal static string CantEditRequest {
            get {
                return ResourceManager.GetString("CantEditRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete attendance record of employee {0}?.
        /// </summary>
        internal static string DeleteAttendanceRecordPrompt {
            get {
                return ResourceManager.GetString("DeleteAttendanceRecordPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete department {0}?.
        /// </summary>
        internal static string DeleteDepartmentPrompt {
            get {
                return ResourceManager.GetString("DeleteDepartmentPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete employee {0}?.
        /// </summary>
        internal static string DeleteEmployeePrompt {
            get {
                return ResourceManager.GetString("DeleteEmployeePrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete personal event {0}?.
        /// </summary>
        internal static string DeletePersonalEventPrompt {
            get {
                return ResourceManager.GetString("DeletePersonalEventPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete position {0}?.
        /// </summary>
        internal static string DeletePositionPrompt {
            get {
                return ResourceManager.GetString("DeletePositionPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete project {0}?.
        /// </summary>
        internal static string DeleteProjectPrompt {
            get {
                return ResourceManager.GetString("DeleteProjectPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete request {0}?.
        /// </summary>
        internal static string DeleteRequestPrompt {
            get {
                return ResourceManager.GetString("DeleteRequestPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Department deleted.
        /// </summary>
        internal static string DepartmentDeleted {
            get {
                return ResourceManager.GetString("DepartmentDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to delete department.
        /// </summary>
        internal static string DepartmentDeleteFailed {
            get {
                return ResourceManager.GetString("DepartmentDeleteFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save department changes.
        /// </summary>
        internal static string DepartmentSaveFailed {
            get {
                return ResourceManager.GetString("DepartmentSaveFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Departure.
        /// </summary>
        internal static string Departure {
            get {
                return ResourceManager.GetString("Departure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doctor&apos;s appointment.
        /// </summary>
        internal static string DoctorAppointment {
            get {
                return ResourceManager.GetString("DoctorAppointment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee deleted.
        /// </summary>
        internal static string EmployeeDeleted {
            get {
                return ResourceManager.GetString("EmployeeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to delete employee.
        /// </summary>
        internal static string EmployeeDeleteFailed {
            get {
                return ResourceManager.GetString("EmployeeDeleteFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        internal static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to load data.
        /// </summary>
        internal static string LoadFailed {
            get {
                return ResourceManager.GetString("LoadFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authentication failed. Invalid login or password..
        /// </summary>
        internal static string LoginFailed {
            get {
                return ResourceManager.GetString("LoginFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lunch break.
        /// </summary>
        internal static string LunchBreak {
            get {
                return ResourceManager.GetString("LunchBreak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lunch break arrival.
        /// </summary>
        internal static string LunchBreakArrival {
            get {
                return ResourceManager.GetString("LunchBreakArrival", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lunch break departure.
        /// </summary>
        internal static string LunchBreakDeparture {
            get {
                return ResourceManager.GetString("LunchBreakDeparture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medical arrival.
        /// </summary>
        internal static string MedicalArrival {
            get {
                return ResourceManager.GetString("MedicalArrival", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medical departure.
        /// </summary>
        internal static string MedicalDeparture {
            get {
                return ResourceManager.GetString("MedicalDeparture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sick days.
        /// </summary>
        internal static string MedicalHours {
            get {
                return ResourceManager.GetString("MedicalHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to change password. Do the new password and the password check match..
        /// </summary>
        internal static string NewPasswordCheckFailed {
            get {
                return ResourceManager.GetString("NewPasswordCheckFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password changed.
        /// </summary>
        internal static string PasswordChanged {
            get {
                return ResourceManager.GetString("PasswordChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Personal event deleted.
        /// </summary>
        internal static string PersonalEventDeleted {
            get {
                return ResourceManager.GetString("PersonalEventDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to delete personal event.
        /// </summary>
        internal static string PersonalEventDeleteFailed {
            get {
                return ResourceManager.GetString("PersonalEventDeleteFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some days are approved..
        /// </summary>
        internal static string PersonalEventsAny {
            get {
                return ResourceManager.GetString("PersonalEventsAny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No days are approved..
        /// </summary>
        internal static string PersonalEventsNone {
            get {
                return ResourceManager.GetString("PersonalEventsNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Position deleted.
        /// </summary>
        internal static string PositionDeleted {
            get {
                return ResourceManager.GetString("PositionDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to delete position.
        /// </summary>
        internal static string PositionDeleteFailed {
            get {
                return ResourceManager.GetString("PositionDeleteFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project deleted.
        /// </summary>
        internal static string ProjectDeleted {
            get {
                return ResourceManager.GetString("ProjectDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to delete project.
        /// </summary>
        internal static string ProjectDeleteFailed {
            get {
                return ResourceManager.GetString("ProjectDeleteFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        internal static string ProjectStateActive {
            get {
                return ResourceManager.GetString("ProjectStateActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        internal static string ProjectStateDone {
            get {
                return ResourceManager.GetString("ProjectStateDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In preparation.
        /// </summary>
        internal static string ProjectStateInPreparation {
            get {
                return ResourceManager.GetString("ProjectStateInPreparation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request deleted.
        /// </summary>
        internal static string RequestDeleted {
            get {
                return ResourceManager.GetString("RequestDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to delete request.
        /// </summary>
        internal static string RequestDeleteFailed {
            get {
                return ResourceManager.GetString("RequestDeleteFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some requests are open..
        /// </summary>
        internal static string RequestsAny {
            get {
                return ResourceManager.GetString("RequestsAny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no open requests..
        /// </summary>
        internal static string RequestsNone {
            get {
                return ResourceManager.GetString("RequestsNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Approved.
        /// </summary>
        internal static string RequestStateApproved {
            get {
                return ResourceManager.GetString("RequestStateApproved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Declined.
        /// </summary>
        internal static string RequestStateDeclined {
            get {
                return ResourceManager.GetString("RequestStateDeclined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting.
        /// </summary>
        internal static string RequestStateWaiting {
            get {
                return ResourceManager.GetString("RequestStateWaiting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting....
        /// </summary>
        internal static string ServerConnectionStatusConnecting {
            get {
                return ResourceManager.GetString("ServerConnectionStatusConnecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error - Invalid response..
        /// </summary>
        internal static string ServerConnectionStatusNotOk {
            get {
                return ResourceManager.GetString("ServerConnectionStatusNotOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK - Logged in as: {0}.
        /// </summary>
        internal static string ServerConnectionStatusOk {
            get {
                return ResourceManager.GetString("ServerConnectionStatusOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show sent requests.
        /// </summary>
        internal static string ShowMyRequestsButtonText {
            get {
                return ResourceManager.GetString("ShowMyRequestsButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show received requests.
        /// </summary>
        internal static string ShowSentToMeRequestsButtonText {
            get {
                return ResourceManager.GetString("ShowSentToMeRequestsButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation is not permitted.
        /// </summary>
        internal static string Unauthorized {
            get {
                return ResourceManager.GetString("Unauthorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User created. Login: {0}, password: {1}.
        /// </summary>
        internal static string UserCreated {
            get {
                return ResourceManager.GetString("UserCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vacation.
        /// </summary>
        internal static string Vacation {
            get {
                return ResourceManager.GetString("Vacation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vacation start.
        /// </summary>
        internal static string VacationBegin {
            get {
                return ResourceManager.GetString("VacationBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vacation end.
        /// </summary>
        internal static string VacationEnd {
            get {
                return ResourceManager.GetString("VacationEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vacation days.
        /// </summary>
        internal static string VacationHours {
            get {
                return ResourceManager.GetString("VacationHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work.
        /// </summary>
        internal static string Work {
            get {
                return ResourceManager.GetString("Work", resourceCulture);
            }
        }
    }
}
