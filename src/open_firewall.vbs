' Started by the settings page's "Open firewall" action: allows inbound TCP on the program's
' port (ServerService.PORT). netsh needs administrator rights, so it runs elevated.
CreateObject("Shell.Application").ShellExecute "netsh", "advfirewall firewall add rule name=""JalvoTor"" dir=in action=allow protocol=TCP localport=51167", "", "runas", 0
