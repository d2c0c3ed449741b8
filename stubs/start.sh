#!/usr/bin/env bash
# Builds ConfigWizard and the stand-in modules (a device, not rebuilt: see ModuleStub.cs), starts
# the modules on 127.0.0.2 and 127.0.0.3, points the program's search at 127.255.255.255, starts
# the program, and stops the modules when it exits.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/ModuleStub.csproj
cat > src/bin/Debug/net48/ConfigWizard.exe.config <<'CONFIG'
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <configSections>
    <sectionGroup name="applicationSettings" type="System.Configuration.ApplicationSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089">
      <section name="ConfigWizard.Properties.Settings" type="System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" requirePermission="false" />
    </sectionGroup>
  </configSections>
  <applicationSettings>
    <ConfigWizard.Properties.Settings>
      <setting name="BroadcastAddress" serializeAs="String">
        <value>127.255.255.255</value>
      </setting>
    </ConfigWizard.Properties.Settings>
  </applicationSettings>
</configuration>
CONFIG
mono stubs/bin/Debug/net48/ModuleStub.exe &
modules=$!
trap 'kill $modules' EXIT
mono src/bin/Debug/net48/ConfigWizard.exe
