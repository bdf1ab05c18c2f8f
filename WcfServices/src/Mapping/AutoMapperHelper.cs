using AutoMapper;
using DataAccessLayer.Entities;
using DataAccessLayer.Filtering;
using WcfServices.Dto;

namespace WcfServices.Mapping
{
    /// <summary>
    /// Maps every entity to its DTO and back, and the filter DTOs to the data layer's filter.
    /// </summary>
    public static class AutoMapperHelper
    {
        public static MapperConfiguration Config { get; } = new MapperConfiguration(cfg =>
        {
            // An id of 0 in a DTO means no linked row.
            cfg.CreateMap<int, int?>().ConvertUsing(x => x == 0 ? (int?)null : x);
            cfg.CreateMap<int?, int>().ConvertUsing(x => x ?? 0);

            // Nested objects are sent out for display only; coming back, the foreign keys are
            // what counts, and the nested copies (two employees of one department, say) would be
            // attached twice by an update.
            cfg.CreateMap<AttendanceEventType, AttendanceEventTypeDto>().ReverseMap();
            cfg.CreateMap<AttendanceRecord, AttendanceRecordDto>().ReverseMap()
                .ForMember(x => x.AttendanceEventType, o => o.Ignore())
                .ForMember(x => x.Employee, o => o.Ignore());
            cfg.CreateMap<Department, DepartmentDto>().ReverseMap();
            cfg.CreateMap<EmployeePosition, EmployeePositionDto>().ReverseMap();
            cfg.CreateMap<Employee, EmployeeDto>().ReverseMap()
                .ForMember(x => x.EmployeePosition, o => o.Ignore())
                .ForMember(x => x.Department, o => o.Ignore())
                .ForMember(x => x.User, o => o.Ignore());
            cfg.CreateMap<PersonalEventType, PersonalEventTypeDto>().ReverseMap();
            cfg.CreateMap<PersonalEvent, PersonalEventDto>().ReverseMap()
                .ForMember(x => x.Employee, o => o.Ignore())
                .ForMember(x => x.PersonalEventType, o => o.Ignore());
            cfg.CreateMap<Project, ProjectDto>().ReverseMap()
                .ForMember(x => x.ResponsibleEmployee, o => o.Ignore());
            cfg.CreateMap<Request, RequestDto>().ReverseMap()
                .ForMember(x => x.Employee, o => o.Ignore())
                .ForMember(x => x.Supervisor, o => o.Ignore());
            cfg.CreateMap<Role, RoleDto>().ReverseMap()
                .ForMember(x => x.Users, o => o.Ignore());
            cfg.CreateMap<TimeSheetRecord, TimeSheetRecordDto>().ReverseMap()
                .ForMember(x => x.Employee, o => o.Ignore())
                .ForMember(x => x.Project, o => o.Ignore());
            // The password hash never goes out; the services set it from the clear password.
            cfg.CreateMap<User, UserDto>()
                .ForMember(x => x.UserRoles, o => o.MapFrom(x => x.Roles))
                .ForMember(x => x.Password, o => o.Ignore());
            cfg.CreateMap<UserDto, User>()
                .ForMember(x => x.PasswordHash, o => o.Ignore())
                .ForMember(x => x.Roles, o => o.Ignore())
                .ForMember(x => x.Employee, o => o.Ignore());

            cfg.CreateMap<FilterDto, Filter>();
            cfg.CreateMap<ConditionItemDto, ConditionItem>();
            cfg.CreateMap<SortingItemDto, SortingItem>();
        });
    }
}
