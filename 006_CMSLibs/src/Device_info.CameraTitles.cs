/*
 * Lists a device's cameras as rows of [CAMERAn, "", ""], with one row per value under its registry
 * Camera subkey.
 */
using System;
 
 
namespace CMS_Libs{//device.cs
    public partial class Device_info{///如果設備不存在調用報錯
        
public string[][] get_device_camera_title(int d_id){
	// Device keys are numbered from one, so d_id 0 opens Device\1.
	d_id += 1;
	Microsoft.Win32.RegistryKey _View_Time_Registry=appKey.OpenSubKey(
		"Device\\"+System.String.Format("{0}",d_id)
	);
// On any failure, such as a missing key, the error is logged and a one-row array holding null is
// returned.
try{
	string[][] get_return_str=new string[_View_Time_Registry.OpenSubKey("Camera").GetValueNames().Length][];
	string name;
	for(int i=0;i<_View_Time_Registry.OpenSubKey("Camera").GetValueNames().Length;i++){
		name=System.String.Format("CAMERA{0}",i+1);
		get_return_str[i]=new string[3];
		get_return_str[i][0] = name;
		get_return_str[i][1] = "";
		get_return_str[i][2] = "";
	}
	return get_return_str;
}catch(Exception e){LogError("Error",System.String.Format("資料異常:{0}",e));return new string[1][];}
        }
    }
}
