/*
 * Holds the program's session-wide state: login results, the current company, user and city,
 * permissions, dictionary data and server paths. Every member is a public static field with no
 * locking, so any code can read or replace it. Each field stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace MiviTra.House.Model
{
    //全局数据模型
    public static class GlobalData
    {
        // 全局登录对象
        public static LoginModel CurrentLoginModel;

        public static LoginInfo LoginInfo;
        //保存登录时获取的Token
        public static string LoginToken;

        //当前用户会员等级
        public static MemberGradeDto MemberGrade = null;

        //当前用户的登录城市
        public static City CurrentCity;


        //保存区县数据, 用户小区楼盘楼盘的区县选择  用户房源区县选择
        public static List<District> DistrictList;
        //保存登录公司的区县ID数据，用户楼盘的区县查询
        public static List<Guid> DistrictIDList;
        //当前登录用户对象（部门员工/子账号）
        public static Company CurrentCompany;

        public static DepartmentUser CurrentUser;


        //当前用户的出售权限
        public static List<int> LoginUserPermissions;

        //当前登录用户的数据约定权限
        public static ManageScope LoginUserManageScope;
        //保存系统角色数据
        public static List<Role> RoleListForSystem;

        //数据字典分类数据
        public static List<DictType> DictTypeList;

        //数据字典数据表
        public static List<DictData> DictDataList;

        //保护登录后服务器下载的系统配置项
        public static AppConfig AppConfig;
        /// <summary>
        /// These host and directory strings have no defaults. Concatenating a null one yields
        /// nothing for that part, so paths built before these fields are set come out short.
        /// </summary>
        public static string ServerHost;
        public static string HousePicRootDir;
        public static string HousePicRootDirForServer;
        public static string HeadPicRootDir;
        public static string HeadPicRootDirForServer;

        public static string SplashScreenImageUrl;


        //地图图标
        public static string MapmarkerUrl;

        public static string SettingFilePath;

        public static string EncKey;  //消息加解密key

        public static string NoticeUrl; //展示Html的地址

        public static XmsModel XmsModel;
    }
}
