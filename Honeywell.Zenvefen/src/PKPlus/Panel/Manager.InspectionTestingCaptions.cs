/*
 * Gives each field of an FACP form object its display caption by writing the field's
 * strFeatureName from a matching member of ManagerNFPA.TitleStrings. The single method first works
 * through the inspectionTesting section, then the recordOfCompletion section, then returns to
 * inspectionTesting for its closing blocks. All of this is straight assignments with no loops.
 * Only three groups are tested for null before use; every other group and field is dereferenced as
 * it stands. A few inspectionTesting fields get a second, different caption near the end, so the
 * later one is kept and the order of the assignments matters. A full run yields 0; any exception
 * stops the walk, keeps the captions already written and yields -1.
 */
using System;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
	public partial class Manager
	{
		#region NFPA - Member methods

		/// <summary>
		/// Fill NFPA inspection and testing form with basic information
		/// </summary>
		/// <param name="objFACP"> FACP instance </param>
		/// <returns> 0 if successful or -1 if fails </returns>
		public int FillNFPAIT(ref FACP objFACP)
		{
			// Every assignment sits inside this try, so any exception ends the method with -1
			// instead of reaching the caller. The most likely cause is a NullReferenceException
			// from a section object that was never created. Captions set before the failure are
			// not undone, so a -1 result can leave the form partly labelled.
			try
			{
				// Nothing below changes this value, so a run that reaches the end always returns
				// 0. The catch is the only path to -1.
				int iErrorStatus = 0;
				
				// Only strFeatureName is written anywhere in this method, so any values already
				// held in these fields are left as they are. Date and Time are reused for the
				// inspector, owner and restoration fields further down, so a caption does not
				// identify a single field.
				objFACP.inspectionTesting.date.strFeatureName                 = ManagerNFPA.TitleStrings.Date;
				// objFACP is passed by ref, but no new object is ever assigned to it here. Every
				// change is a field write reached through it, so the caller sees the captions in
				// the object it passed in. A second call writes the same captions over the first
				// rather than adding to them.
				objFACP.inspectionTesting.time.strFeatureName                 = ManagerNFPA.TitleStrings.Time;
				
				// serviceOrganization is the first nested group reached. If it is null, the
				// exception is raised on this line after only the header Date and Time captions
				// have been written, and the caller gets -1 with those two captions in place.
				objFACP.inspectionTesting.serviceOrganization.name.strFeatureName                = ManagerNFPA.TitleStrings.Name;
				// Address, like Name above, is a shared caption. propertyNameUser later receives
				// the same two, so only the group object, not the caption text, separates the
				// service organization's name and address from the property's.
				objFACP.inspectionTesting.serviceOrganization.address.strFeatureName             = ManagerNFPA.TitleStrings.Address;
				// Representative and LicenseNo are the only captions in this group that no other
				// block in this method reuses.
				objFACP.inspectionTesting.serviceOrganization.representative.strFeatureName      = ManagerNFPA.TitleStrings.Representative;
				objFACP.inspectionTesting.serviceOrganization.licenceNo.strFeatureName           = ManagerNFPA.TitleStrings.LicenseNo;
				// Telephone is reused for the service organization, monitoring entity, approving
				// agency and property contacts.
				objFACP.inspectionTesting.serviceOrganization.telephone.strFeatureName	         = ManagerNFPA.TitleStrings.Telephone;

				// monitoringEntity is captioned on three fields only: a contact, a telephone and
				// an account reference. It has no name or address caption, unlike the service
				// organization and property blocks.
				objFACP.inspectionTesting.monitoringEntity.contact.strFeatureName                = ManagerNFPA.TitleStrings.Contact;
				// These fields share TitleStrings members, so editing one member's text changes
				// every field that uses it. Changing Telephone, for example, alters four captions
				// at once: in serviceOrganization, monitoringEntity, approvingAgency and
				// propertyNameUser.
				objFACP.inspectionTesting.monitoringEntity.telephone.strFeatureName              = ManagerNFPA.TitleStrings.Telephone;
				// MonitoringAccRefNo is the one caption here that no other group receives. It is
				// therefore the only caption-level difference between this block and the approving
				// agency block that follows.
				objFACP.inspectionTesting.monitoringEntity.monitoringAccRefNum.strFeatureName    = ManagerNFPA.TitleStrings.MonitoringAccRefNo;

				// approvingAgency gets just contact and telephone, with the same two captions as
				// the start of monitoringEntity. Any field added to approvingAgency stays
				// uncaptioned until an assignment for it is added here.
				objFACP.inspectionTesting.approvingAgency.contact.strFeatureName                 = ManagerNFPA.TitleStrings.Contact;
				objFACP.inspectionTesting.approvingAgency.telephone.strFeatureName               = ManagerNFPA.TitleStrings.Telephone;

				// Each service frequency is its own field with its own caption. OtherSpecify is
				// reused for every "other" option on the form.
				objFACP.inspectionTesting.service.weekly.strFeatureName                          = ManagerNFPA.TitleStrings.Weekly;
				// The five fixed frequencies, weekly through annually, are captioned one per
				// field. Nothing in this method ties them together or limits how many of them a
				// form may carry.
				objFACP.inspectionTesting.service.monthly.strFeatureName                         = ManagerNFPA.TitleStrings.Monthly;
				objFACP.inspectionTesting.service.quarterly.strFeatureName                       = ManagerNFPA.TitleStrings.Quarterly;
				objFACP.inspectionTesting.service.semiAnnually.strFeatureName                    = ManagerNFPA.TitleStrings.Semiannually;
				objFACP.inspectionTesting.service.annually.strFeatureName                        = ManagerNFPA.TitleStrings.Annually;
				// otherFrequency takes OtherSpecify. The same caption is given to
				// otherTypeTransmission, otherBatteryType and the entity of
				// otherNotificationDetails further down.
				objFACP.inspectionTesting.service.otherFrequency.strFeatureName                  = ManagerNFPA.TitleStrings.OtherSpecify;

				// propertyNameUser takes the same Name, Address and Telephone captions as the
				// service organization. Only ownerContact gets a caption of its own, OwnerContact.
				objFACP.inspectionTesting.propertyNameUser.name.strFeatureName                   = ManagerNFPA.TitleStrings.Name;
				objFACP.inspectionTesting.propertyNameUser.address.strFeatureName                = ManagerNFPA.TitleStrings.Address;
				objFACP.inspectionTesting.propertyNameUser.ownerContact.strFeatureName           = ManagerNFPA.TitleStrings.OwnerContact;
				objFACP.inspectionTesting.propertyNameUser.telephone.strFeatureName              = ManagerNFPA.TitleStrings.Telephone;

				// typeTranmission holds both the transmission kind choices and, below them, the
				// control unit details.
				objFACP.inspectionTesting.typeTranmission.typeOfTransmission.mcCulloh.strFeatureName	               = ManagerNFPA.TitleStrings.McCulloh;
				// Each transmission kind is a separate field under typeOfTransmission, one level
				// below typeTranmission. Both objects must therefore exist for these six lines to
				// run; a null typeOfTransmission fails on the McCulloh line.
				objFACP.inspectionTesting.typeTranmission.typeOfTransmission.multiplex.strFeatureName                  = ManagerNFPA.TitleStrings.Multiplex;
				objFACP.inspectionTesting.typeTranmission.typeOfTransmission.digital.strFeatureName                    = ManagerNFPA.TitleStrings.Digital;
				objFACP.inspectionTesting.typeTranmission.typeOfTransmission.reversePriority.strFeatureName            = ManagerNFPA.TitleStrings.ReversePriority;
				objFACP.inspectionTesting.typeTranmission.typeOfTransmission.rf.strFeatureName	                       = ManagerNFPA.TitleStrings.RF;
				objFACP.inspectionTesting.typeTranmission.typeOfTransmission.otherTypeTransmission.strFeatureName      = ManagerNFPA.TitleStrings.OtherSpecify;

				// The control unit details sit directly on typeTranmission, not under
				// typeOfTransmission, so they need only typeTranmission itself and its own fields
				// to be present.
				objFACP.inspectionTesting.typeTranmission.controlUnitManufacturer.strFeatureName  = ManagerNFPA.TitleStrings.ControlUnitManufacturer;
				// modelNo and softwareRev take ModelNo and SoftwareRevision. No other block in
				// this method uses those two captions.
				objFACP.inspectionTesting.typeTranmission.modelNo.strFeatureName                  = ManagerNFPA.TitleStrings.ModelNo;
				// circuitStyles and numOfCircuits describe the control unit. The per-device
				// circuitStyle fields further down get the separate CircuitStyle caption.
				objFACP.inspectionTesting.typeTranmission.circuitStyles.strFeatureName            = ManagerNFPA.TitleStrings.CircuitStyles;
				objFACP.inspectionTesting.typeTranmission.numOfCircuits.strFeatureName            = ManagerNFPA.TitleStrings.NumberOfCircuits;
				objFACP.inspectionTesting.typeTranmission.softwareRev.strFeatureName              = ManagerNFPA.TitleStrings.SoftwareRevision;
				// Both last-date fields get full-sentence captions of their own rather than the
				// shared Date caption used in the header, signature and restoration blocks.
				objFACP.inspectionTesting.typeTranmission.lastDateSystemServicePerformed.strFeatureName	= ManagerNFPA.TitleStrings.LastDateSystemHadAnyServicedPerformed;
				objFACP.inspectionTesting.typeTranmission.lastDateConfigurationRevised.strFeatureName = ManagerNFPA.TitleStrings.LastDateSoftwareOrConfigurationWasRevised;

				// Each device group carries the same three fields: circuit style, quantity tested
				// and quantity installed. The captions are identical across groups, so only the
				// group object tells them apart.
				objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				// Each of the three fields must be non-null, as well as the group itself. For
				// example, a missing quantityDevTested on manualFireAlarmBoxes throws here after
				// circuitStyle has already been captioned, so that group is left half labelled and
				// the call returns -1.
				objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				// ionDetectors, photoDetector, ductDetectors and heatDetectors follow with the
				// identical three assignments. Nothing here iterates over the groups, so a new
				// detector type needs its own three lines.
				objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.circuitStyle.strFeatureName                  = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevTested.strFeatureName             = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureName            = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.circuitStyle.strFeatureName                  = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevTested.strFeatureName             = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureName            = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.circuitStyle.strFeatureName                  = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevTested.strFeatureName             = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureName            = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				// heatDetectors is the last detector group written before the optional
				// multicriteria group. The groups are independent, so their order affects only how
				// far the method gets before a null group stops it.
				objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.circuitStyle.strFeatureName                  = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureName             = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureName            = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				// Only this detector group, the third signaling line circuit loop and the third
				// notification appliance circuit loop are checked for null, so only these may be
				// absent. Every other group is dereferenced directly and must exist, or the whole
				// call ends with -1.
				if (objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors != null)
				{
					// Inside the check only the group reference has been tested. Its circuitStyle,
					// quantityDevTested and quantityDevInstlld members are dereferenced directly,
					// so a group that is present but missing one of them still throws and ends the
					// call with -1.
					objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.circuitStyle.strFeatureName         = ManagerNFPA.TitleStrings.CircuitStyle;
					objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevTested.strFeatureName    = ManagerNFPA.TitleStrings.QuantityDeviceTested;
					objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureName   = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;
				}

				// When multicriteriaDetectors is null, the three assignments above are skipped and
				// control continues here. The rest of the form is still captioned, and the method
				// can still return 0.
				objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.circuitStyle.strFeatureName              = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevTested.strFeatureName         = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureName        = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				// This supervisorySwitches is reached through alarmInitiatingDevice, a different
				// path from the groups under supervisorySignalInitiatingDevice further down.
				objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.circuitStyle.strFeatureName            = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevTested.strFeatureName       = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureName      = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				// The catch-all alarm initiating group gets only the circuit and quantity
				// captions. No OtherSpecify caption is written for it, unlike the other-frequency
				// and other-transmission fields.
				objFACP.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDevice.circuitStyle.strFeatureName         = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDevice.quantityDevTested.strFeatureName    = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				// Worked count: with multicriteriaDetectors present, this part captions nine
				// groups of three, 27 fields. With it null, 24 fields are captioned. Either way
				// the two verification fields below follow.
				objFACP.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDevice.quantityDevInstlld.strFeatureName   = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				// Alarm verification is held as two separate fields, one captioned Enabled and one
				// Disabled, rather than as one field with two values.
				objFACP.inspectionTesting.alarmInitiatingDevice.alarmVerficationEnabled.strFeatureName     = ManagerNFPA.TitleStrings.Enabled;
				objFACP.inspectionTesting.alarmInitiatingDevice.alarmVerificationDisabled.strFeatureName   = ManagerNFPA.TitleStrings.Disabled;

				// Notification appliances use the same quantityDevTested and quantityDevInstlld
				// fields as the device groups, but take the appliance wording:
				// QuantityOfAppliancesTested and QuantityOfApplianceInstalled.
				objFACP.inspectionTesting.alarmNotificationAppliance.bells.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				// bells, horns, chimes, strobes and speakers each receive the same three captions
				// in turn. None of these groups or their fields is checked for null, so each must
				// exist.
				objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
				objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

				objFACP.inspectionTesting.alarmNotificationAppliance.horns.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
				objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

				objFACP.inspectionTesting.alarmNotificationAppliance.chimes.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmNotificationAppliance.chimes.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
				objFACP.inspectionTesting.alarmNotificationAppliance.chimes.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

				objFACP.inspectionTesting.alarmNotificationAppliance.strobes.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
				objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

				objFACP.inspectionTesting.alarmNotificationAppliance.speakers.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmNotificationAppliance.speakers.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
				objFACP.inspectionTesting.alarmNotificationAppliance.speakers.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

				objFACP.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityOfAppliancesTested;
				// Worked count: six appliance groups of three fields each, 18 captions, all
				// written unconditionally. The two integrity fields that follow bring this part to
				// 20.
				objFACP.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfApplianceInstalled;

				// Circuit integrity monitoring is split the same way, into a field captioned Yes
				// and a field captioned No.
				objFACP.inspectionTesting.alarmNotificationAppliance.circuitsMonitoredIntegrityYes.strFeatureName  = ManagerNFPA.TitleStrings.Yes;
				objFACP.inspectionTesting.alarmNotificationAppliance.circuitsMonitoredIntegrityNo.strFeatureName   = ManagerNFPA.TitleStrings.No;

				// Supervisory devices take the device wording for quantities, as the alarm
				// initiating devices do, not the appliance wording used just above.
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				// buildingTemp opens the supervisory groups. None of them is checked for null, so
				// a form with no use for a group must still supply its object, or the call fails
				// at that group.
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				// The fire pump groups each get the same three device captions, and each group's
				// three fields must exist.
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureName             = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevTested.strFeatureName        = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureName       = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureName           = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureName      = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureName     = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureName         = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevTested.strFeatureName    = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevInstlld.strFeatureName   = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				// The generator groups and switchTransfer follow the same three-caption pattern.
				// switchTransfer sits between the generator groups but is a separate field set
				// with its own object.
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureName         = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevTested.strFeatureName    = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevInstlld.strFeatureName   = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureName        = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevTested.strFeatureName   = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevInstlld.strFeatureName  = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureName         = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevTested.strFeatureName    = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevInstlld.strFeatureName   = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureName         = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevTested.strFeatureName    = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevInstlld.strFeatureName   = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				// The catch-all supervisory group is the last group that uses the circuit style
				// and quantity captions. From here on, each block has a different field layout.
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureName          = ManagerNFPA.TitleStrings.CircuitStyle;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevTested.strFeatureName     = ManagerNFPA.TitleStrings.QuantityDeviceTested;
				objFACP.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevInstlld.strFeatureName    = ManagerNFPA.TitleStrings.QuantityOfDeviceInstalled;

				// The nominal amps field and the overcurrent protection amps field both get Amps,
				// so their captions alone do not tell them apart.
				objFACP.inspectionTesting.systemPowerSupplyPrimary.nominalVoltage.strFeatureName                     = ManagerNFPA.TitleStrings.NominalVoltage;
				objFACP.inspectionTesting.systemPowerSupplyPrimary.nominalAmps.strFeatureName                        = ManagerNFPA.TitleStrings.Amps;
				objFACP.inspectionTesting.systemPowerSupplyPrimary.overcurrentProtectionType.strFeatureName          = ManagerNFPA.TitleStrings.OvercurrentProtection;
				objFACP.inspectionTesting.systemPowerSupplyPrimary.overcurrentProtectionAmps.strFeatureName          = ManagerNFPA.TitleStrings.Amps;
				// The two location captions, LocationPrimarySupply and DisconnectingMeansLocation,
				// are also written with the same members to the recordOfCompletion primary supply
				// further down, because those are separate fields.
				objFACP.inspectionTesting.systemPowerSupplyPrimary.locationPrimarySupply.strFeatureName              = ManagerNFPA.TitleStrings.LocationPrimarySupply;
				objFACP.inspectionTesting.systemPowerSupplyPrimary.disconnectingMeansLocation.strFeatureName         = ManagerNFPA.TitleStrings.DisconnectingMeansLocation;

				// Two of these captions do not survive the call, because later assignments near
				// the end of the method replace them.
				objFACP.inspectionTesting.systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureName    = ManagerNFPA.TitleStrings.AmpHourRating;
				// calculateCapacity keeps CalculatedCapacity to the end of the call, unlike its
				// neighbours storageBatteryAmpHrRating and ampHrToOperateSystem.
				objFACP.inspectionTesting.systemPowerSupplySecondary.calculateCapacity.strFeatureName             = ManagerNFPA.TitleStrings.CalculatedCapacity;
				objFACP.inspectionTesting.systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureName          = ManagerNFPA.TitleStrings.AmpHrRating;
				// engineDrivenGenerator and locationFuelStorage also keep their captions.
				// LocationOfFuelStorage is given again to the recordOfCompletion secondary
				// supply's locFuelStorage.
				objFACP.inspectionTesting.systemPowerSupplySecondary.engineDrivenGenerator.strFeatureName          = ManagerNFPA.TitleStrings.EngineDrivenGenerator;
				objFACP.inspectionTesting.systemPowerSupplySecondary.locationFuelStorage.strFeatureName            = ManagerNFPA.TitleStrings.LocationOfFuelStorage;

				// Signaling line circuit loops carry only quantity and styles. The notification
				// appliance loops in the record of completion add a classType field and use a
				// style field captioned Style.
				objFACP.inspectionTesting.signalingLineCircuitLoop1.quantity.strFeatureName        = ManagerNFPA.TitleStrings.Quantity;
				objFACP.inspectionTesting.signalingLineCircuitLoop1.styles.strFeatureName          = ManagerNFPA.TitleStrings.Styles;

				objFACP.inspectionTesting.signalingLineCircuitLoop2.quantity.strFeatureName        = ManagerNFPA.TitleStrings.Quantity;
				objFACP.inspectionTesting.signalingLineCircuitLoop2.styles.strFeatureName          = ManagerNFPA.TitleStrings.Styles;

				// Loops 1 and 2 are labelled unconditionally and must always be present. Loop 3 is
				// optional and is skipped when absent.
				if (objFACP.inspectionTesting.signalingLineCircuitLoop3 != null)
				{
					// Only the loop reference is tested. Its quantity and styles fields are used
					// without a check, so a loop 3 that is present but lacks either field still
					// ends the call with -1.
					objFACP.inspectionTesting.signalingLineCircuitLoop3.quantity.strFeatureName        = ManagerNFPA.TitleStrings.Quantity;
					objFACP.inspectionTesting.signalingLineCircuitLoop3.styles.strFeatureName          = ManagerNFPA.TitleStrings.Styles;
				}

				// Each battery type is its own field. OtherSpecify again captions the free-text
				// choice.
				objFACP.inspectionTesting.batteryType.dryCell.strFeatureName               = ManagerNFPA.TitleStrings.DryCell;
				objFACP.inspectionTesting.batteryType.nickelCadmium.strFeatureName         = ManagerNFPA.TitleStrings.NickelCadmium;
				objFACP.inspectionTesting.batteryType.leadAcid.strFeatureName              = ManagerNFPA.TitleStrings.LeadAcid;
				objFACP.inspectionTesting.batteryType.sealedLeadAcid.strFeatureName        = ManagerNFPA.TitleStrings.SealedLeadAcid;
				objFACP.inspectionTesting.batteryType.otherBatteryType.strFeatureName      = ManagerNFPA.TitleStrings.OtherSpecify;

				// Each notification group has five fields. The Yes, Who, Time and No captions are
				// the same in every group; notificationEntity carries the group's own name and is
				// the only caption that differs between groups.
				objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationDone.strFeatureName      = ManagerNFPA.TitleStrings.Yes;
				// notificationDoneBy takes Who, and notificationTime takes Time, the same Time
				// caption used by the header and signature blocks.
				objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationDoneBy.strFeatureName    = ManagerNFPA.TitleStrings.Who;
				objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationTime.strFeatureName      = ManagerNFPA.TitleStrings.Time;
				// The Yes field and the No field are separate objects, as with the alarm
				// verification pair. Both get their caption whichever one the form later uses.
				objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationNotDone.strFeatureName   = ManagerNFPA.TitleStrings.No;
				// This group's entity caption, MonitoringEntity, is used nowhere else in this
				// method.
				objFACP.inspectionTesting.notificationPriorToTesting.monitoringEnitity.notificationEntity.strFeatureName     = ManagerNFPA.TitleStrings.MonitoringEntity;

				objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationDone.strFeatureName      = ManagerNFPA.TitleStrings.Yes;
				objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationDoneBy.strFeatureName    = ManagerNFPA.TitleStrings.Who;
				objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationTime.strFeatureName      = ManagerNFPA.TitleStrings.Time;
				objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationNotDone.strFeatureName   = ManagerNFPA.TitleStrings.No;
				// BuildingOccupants is the entity caption that marks this second group; its other
				// four captions match the first group exactly.
				objFACP.inspectionTesting.notificationPriorToTesting.buildingOccupants.notificationEntity.strFeatureName     = ManagerNFPA.TitleStrings.BuildingOccupants;

				objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationDone.strFeatureName             = ManagerNFPA.TitleStrings.Yes;
				objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationDoneBy.strFeatureName           = ManagerNFPA.TitleStrings.Who;
				objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationTime.strFeatureName             = ManagerNFPA.TitleStrings.Time;
				objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationNotDone.strFeatureName          = ManagerNFPA.TitleStrings.No;
				objFACP.inspectionTesting.notificationPriorToTesting.buildingMgmt.notificationEntity.strFeatureName           = ManagerNFPA.TitleStrings.BuildingManagement;

				objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationDone.strFeatureName      = ManagerNFPA.TitleStrings.Yes;
				objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationDoneBy.strFeatureName    = ManagerNFPA.TitleStrings.Who;
				objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationTime.strFeatureName      = ManagerNFPA.TitleStrings.Time;
				objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationNotDone.strFeatureName   = ManagerNFPA.TitleStrings.No;
				objFACP.inspectionTesting.notificationPriorToTesting.otherNotificationDetails.notificationEntity.strFeatureName     = ManagerNFPA.TitleStrings.OtherSpecify;

				objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDone.strFeatureName       = ManagerNFPA.TitleStrings.Yes;
				objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationDoneBy.strFeatureName     = ManagerNFPA.TitleStrings.Who;
				objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationTime.strFeatureName       = ManagerNFPA.TitleStrings.Time;
				objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationNotDone.strFeatureName    = ManagerNFPA.TitleStrings.No;
				// The AHJ group is the last of five. A sixth notification group would need five
				// new assignments, with only the entity caption differing.
				objFACP.inspectionTesting.notificationPriorToTesting.notifiedAHJOfImpairments.notificationEntity.strFeatureName      = ManagerNFPA.TitleStrings.AHJNotifiedImpairments;
				
				// Each inspected item has visual, comments and functional fields with shared
				// captions. As in the notification groups, entity holds the item's own name.
				objFACP.inspectionTesting.systemTestInspections.controlUnit.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.systemTestInspections.controlUnit.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.systemTestInspections.controlUnit.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				// ControlUnit captions the inspected control unit row. It is a different caption
				// from ControlUnitManufacturer in the transmission block.
				objFACP.inspectionTesting.systemTestInspections.controlUnit.entity.strFeatureName        = ManagerNFPA.TitleStrings.ControlUnit;

				objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.systemTestInspections.interfaceEquipment.entity.strFeatureName        = ManagerNFPA.TitleStrings.InterfaceEuipment;

				objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.systemTestInspections.lampsorLEDs.entity.strFeatureName        = ManagerNFPA.TitleStrings.LampsLeds;

				objFACP.inspectionTesting.systemTestInspections.fuses.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.systemTestInspections.fuses.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.systemTestInspections.fuses.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.systemTestInspections.fuses.entity.strFeatureName        = ManagerNFPA.TitleStrings.Fuses;

				objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				// primaryPowerSupply here is an inspected row with visual, comments and functional
				// fields. It is separate from systemPowerSupplyPrimary, which holds the voltage,
				// amps and location fields.
				objFACP.inspectionTesting.systemTestInspections.primaryPowerSupply.entity.strFeatureName        = ManagerNFPA.TitleStrings.PrimaryPowerSupply;

				objFACP.inspectionTesting.systemTestInspections.troubleSignals.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.systemTestInspections.troubleSignals.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.systemTestInspections.troubleSignals.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.systemTestInspections.troubleSignals.entity.strFeatureName        = ManagerNFPA.TitleStrings.TroubleSignals;

				objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.systemTestInspections.disconnectSwitches.entity.strFeatureName        = ManagerNFPA.TitleStrings.DisconnectSwitches;

				objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				// groundFaultMonitoring is the last of eight inspected rows, controlUnit through
				// here. Each receives four captions, 32 in all, and only the entity caption
				// differs between rows.
				objFACP.inspectionTesting.systemTestInspections.groundFaultMonitoring.entity.strFeatureName        = ManagerNFPA.TitleStrings.GroundFaultMonitoring;

				// The secondary power items follow the same pattern of shared visual, functional
				// and comments captions plus an entity caption naming the item. Each assignment
				// targets its own field, so the order within a group has no effect.
				objFACP.inspectionTesting.secondaryPower.batteryCondition.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.batteryCondition.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.batteryCondition.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				// BatteryCondition names this row; its visual, functional and comments captions
				// are the same as in every inspected row.
				objFACP.inspectionTesting.secondaryPower.batteryCondition.entity.strFeatureName        = ManagerNFPA.TitleStrings.BatteryCondition;

				objFACP.inspectionTesting.secondaryPower.loadVoltage.visual.strFeatureName            = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.loadVoltage.functional.strFeatureName        = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.loadVoltage.comments.strFeatureName          = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.secondaryPower.loadVoltage.entity.strFeatureName            = ManagerNFPA.TitleStrings.LoadVoltage;

				objFACP.inspectionTesting.secondaryPower.dischargeTest.visual.strFeatureName          = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.dischargeTest.functional.strFeatureName      = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.dischargeTest.comments.strFeatureName        = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.secondaryPower.dischargeTest.entity.strFeatureName          = ManagerNFPA.TitleStrings.DischargeTest;

				objFACP.inspectionTesting.secondaryPower.chargerTest.visual.strFeatureName            = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.chargerTest.functional.strFeatureName        = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.chargerTest.comments.strFeatureName          = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.secondaryPower.chargerTest.entity.strFeatureName            = ManagerNFPA.TitleStrings.ChargerTest;

				objFACP.inspectionTesting.secondaryPower.specificGravity.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.specificGravity.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.specificGravity.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.secondaryPower.specificGravity.entity.strFeatureName        = ManagerNFPA.TitleStrings.SpecificGravity;

				objFACP.inspectionTesting.secondaryPower.transientSuppressors.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.transientSuppressors.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.transientSuppressors.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				// transientSuppressors and remoteAnnunciators close the rows held directly under
				// secondaryPower. The appliance rows below sit one level deeper.
				objFACP.inspectionTesting.secondaryPower.transientSuppressors.entity.strFeatureName        = ManagerNFPA.TitleStrings.TransientSuppressors;

				objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.secondaryPower.remoteAnnunciators.entity.strFeatureName        = ManagerNFPA.TitleStrings.RemoteAnnunciators;

				// audible and visible are reached through notificationAppliances, so that object
				// must exist as well as secondaryPower. A null there throws on this line and
				// returns -1, keeping every earlier caption.
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.entity.strFeatureName        = ManagerNFPA.TitleStrings.Audible;

				// The visible row takes Visible as its entity caption, while its visual field
				// takes Visual, as in every other row.
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.visible.entity.strFeatureName        = ManagerNFPA.TitleStrings.Visible;

				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.entity.strFeatureName        = ManagerNFPA.TitleStrings.Audible;

				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.secondaryPower.notificationAppliances.audible.entity.strFeatureName        = ManagerNFPA.TitleStrings.Audible;

				objFACP.inspectionTesting.secondaryPower.chargerTest.functional.strFeatureName        = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.chargerTest.comments.strFeatureName          = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.secondaryPower.chargerTest.entity.strFeatureName            = ManagerNFPA.TitleStrings.ChargerTest;
				
				objFACP.inspectionTesting.secondaryPower.specificGravity.visual.strFeatureName        = ManagerNFPA.TitleStrings.Visual;
				objFACP.inspectionTesting.secondaryPower.specificGravity.functional.strFeatureName    = ManagerNFPA.TitleStrings.Functional;
				objFACP.inspectionTesting.secondaryPower.specificGravity.comments.strFeatureName      = ManagerNFPA.TitleStrings.Comments;
				objFACP.inspectionTesting.secondaryPower.specificGravity.entity.strFeatureName        = ManagerNFPA.TitleStrings.SpecificGravity;
				// From here the method labels recordOfCompletion, a separate section of the same
				// FACP object, before returning to inspectionTesting near the end.
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureName = ManagerNFPA.TitleStrings.NumberOfMultipleVoiceAlarmChannels;
				// This is the first access to recordOfCompletion. If that section is null, the
				// method throws here, keeps all inspection captions written so far, and returns
				// -1.
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureName = ManagerNFPA.TitleStrings.NumberOfSingleVoiceAlarmChannels;
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureName = ManagerNFPA.TitleStrings.NumberOfSpeakers;
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureName = ManagerNFPA.TitleStrings.NumberOfSpeakerZones;
				// Telephone jack and handset counts get their own captions. teleSysInstalled holds
				// three choice fields: electrically powered, sound powered and not applicable.
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureName = ManagerNFPA.TitleStrings.NumberOfTelephoneJacksInstalled;
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureName = ManagerNFPA.TitleStrings.NumberOfTelephoneHandsetsStoredonSite;
				// The three telephone system choices are reached through teleSysInstalled, one
				// level below alrmNotfnDevCircuitsTJ, so both objects must exist.
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureName = ManagerNFPA.TitleStrings.ElectricallyPowered;
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureName = ManagerNFPA.TitleStrings.SoundPowered;
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
				// In these groups the number field is captioned with the appliance name itself,
				// such as Bells, Horns or Chimes. The visualDevice field of every group is
				// captioned WithVisualDevice.
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureName                  = ManagerNFPA.TitleStrings.Bells;
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureName             = ManagerNFPA.TitleStrings.WithVisualDevice;
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureName                   = ManagerNFPA.TitleStrings.Horns;
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureName             = ManagerNFPA.TitleStrings.WithVisualDevice;
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureName                  = ManagerNFPA.TitleStrings.Chimes;
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureName             = ManagerNFPA.TitleStrings.WithVisualDevice;
				// devicesNoAudibleDev and otherDevice are single fields on the group itself, not
				// number and visualDevice pairs like the three named appliances.
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureName             = ManagerNFPA.TitleStrings.VisualDevicesWithoutAudibleDevice;
				// OtherDescribe is used here, not the OtherSpecify caption given to the free-text
				// choices in the inspection and testing part.
				objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureName                     = ManagerNFPA.TitleStrings.OtherDescribe;
				// Each notification appliance circuit loop carries quantity, class and style
				// fields. Loops 1 and 2 are dereferenced directly and must exist.
				objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.quantity.strFeatureName                   = ManagerNFPA.TitleStrings.Quantity;
				objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.classType.strFeatureName                  = ManagerNFPA.TitleStrings.Class;
				objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.style.strFeatureName                      = ManagerNFPA.TitleStrings.Style;
				// Loop 2 repeats loop 1's three captions exactly; the loops differ only in which
				// object receives them.
				objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.quantity.strFeatureName                   = ManagerNFPA.TitleStrings.Quantity;
				objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.classType.strFeatureName                  = ManagerNFPA.TitleStrings.Class;
				objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.style.strFeatureName                      = ManagerNFPA.TitleStrings.Style;
				// As in the inspection and testing part, loops 1 and 2 must exist and loop 3 is
				// labelled only when present.
				if(objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop3 != null)
				{
					// Once loop 3 exists, its quantity, classType and style fields must all exist
					// too, since only the loop reference was checked.
					objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop3.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
					objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop3.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
					objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop3.style.strFeatureName = ManagerNFPA.TitleStrings.Style;
				}
				// Each emergency control function is its own field, so several can be labelled and
				// marked independently.
				objFACP.recordOfCompletion.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureName         = ManagerNFPA.TitleStrings.HoldopendoorReleasingDevice;
				// These five fields are captioned whatever the system actually has. Nothing here
				// reads the form's values to decide which to label.
				objFACP.recordOfCompletion.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureName                = ManagerNFPA.TitleStrings.SmokeManagement;
				objFACP.recordOfCompletion.emerCtrlFunActivated.doorUnlocking.strFeatureName                  = ManagerNFPA.TitleStrings.DoorUnlocking;
				objFACP.recordOfCompletion.emerCtrlFunActivated.elevatorRecall.strFeatureName                    = ManagerNFPA.TitleStrings.ElevatorRecall;
				// otherEmerCtrl takes Other, a third wording for a catch-all choice alongside
				// OtherSpecify and OtherDescribe.
				objFACP.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrl.strFeatureName                     = ManagerNFPA.TitleStrings.Other;
				// These captions match the primary supply block of the inspection and testing
				// part. The two sections hold separate objects, so both must be labelled.
				objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalVoltage.strFeatureName                     = ManagerNFPA.TitleStrings.NominalVoltage;
				objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalAmps.strFeatureName                        = ManagerNFPA.TitleStrings.Amps;
				objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureName          = ManagerNFPA.TitleStrings.OvercurrentProtection;
				objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureName          = ManagerNFPA.TitleStrings.Amps;
				objFACP.recordOfCompletion.systemPwrSupplyPrimary.locationPrimarySupply.strFeatureName              = ManagerNFPA.TitleStrings.LocationPrimarySupply;
				objFACP.recordOfCompletion.systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureName         = ManagerNFPA.TitleStrings.DisconnectingMeansLocation;
				// The record of completion has its own secondary supply fields. They are distinct
				// from the inspection and testing ones, which keep their own captions.
				objFACP.recordOfCompletion.systemPwrSupplySecondary.location.strFeatureName                        = ManagerNFPA.TitleStrings.Location;
				// This block reuses AmpHourRating, NominalVoltage and LocationOfFuelStorage from
				// the inspection part but writes them to recordOfCompletion fields. The later
				// overrides of inspection captions therefore leave these unchanged.
				objFACP.recordOfCompletion.systemPwrSupplySecondary.type.strFeatureName                        = ManagerNFPA.TitleStrings.Type;
				objFACP.recordOfCompletion.systemPwrSupplySecondary.nominalVoltage.strFeatureName                        = ManagerNFPA.TitleStrings.NominalVoltage;
				objFACP.recordOfCompletion.systemPwrSupplySecondary.currentRating.strFeatureName                        = ManagerNFPA.TitleStrings.CurrentRating;
				objFACP.recordOfCompletion.systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureName                        = ManagerNFPA.TitleStrings.NumberOfStandbyBatteries;
				objFACP.recordOfCompletion.systemPwrSupplySecondary.ampHourRating.strFeatureName                        = ManagerNFPA.TitleStrings.AmpHourRating;
				objFACP.recordOfCompletion.systemPwrSupplySecondary.locEmergencyGenerator.strFeatureName                        = ManagerNFPA.TitleStrings.LocationOfEmergencyGenerator;
				objFACP.recordOfCompletion.systemPwrSupplySecondary.locFuelStorage.strFeatureName                  = ManagerNFPA.TitleStrings.LocationOfFuelStorage;
				// The two calculated power fields are captioned only with the mode name:
				// StandbyMode and AlarmMode.
				objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureName            = ManagerNFPA.TitleStrings.StandbyMode;
				objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureName            = ManagerNFPA.TitleStrings.AlarmMode;
				// These two assignments run after the secondary supply block of the inspection and
				// testing part and replace its captions for the same fields.
				// storageBatteryAmpHrRating ends as StorageBattery instead of AmpHourRating, and
				// ampHrToOperateSystem ends as AmpHrsToOperateSystem instead of AmpHrRating.
				// Moving them above that block would reverse which caption is kept.
				objFACP.inspectionTesting.systemPowerSupplySecondary.storageBatteryAmpHrRating.strFeatureName    = ManagerNFPA.TitleStrings.StorageBattery;
				objFACP.inspectionTesting.systemPowerSupplySecondary.ampHrToOperateSystem.strFeatureName         = ManagerNFPA.TitleStrings.AmpHrsToOperateSystem;
				// The three emergency or backup supply choices are separate fields, each with its
				// own caption.
				objFACP.inspectionTesting.emergencyBackupPwrSupply.legallyRequiredStandby.strFeatureName           = ManagerNFPA.TitleStrings.LegalStandbyNFPA70;
				objFACP.inspectionTesting.emergencyBackupPwrSupply.optionalStandbySystem.strFeatureName            = ManagerNFPA.TitleStrings.OptionalStandbyNFPA70;
				objFACP.inspectionTesting.emergencyBackupPwrSupply.emergencySystem.strFeatureName                  = ManagerNFPA.TitleStrings.EmergencySystemNFPA70;
				// specialProcedure is a single field directly on inspectionTesting, not inside a
				// group, so it needs only the section itself to exist.
				objFACP.inspectionTesting.specialProcedure.strFeatureName                                          = ManagerNFPA.TitleStrings.SpecialProcedure;
				// The inspector and owner blocks share the Date, Time and Signature captions; only
				// nameOfPersonnel differs between them.
				objFACP.inspectionTesting.detailsOfInspector.nameOfPersonnel.strFeatureName                        = ManagerNFPA.TitleStrings.nameOfInspector;
				// detailsOfInspector and all four of its fields must be non-null. Signature is
				// given here and again to the owner's signature field.
				objFACP.inspectionTesting.detailsOfInspector.date.strFeatureName                                   = ManagerNFPA.TitleStrings.Date;
				objFACP.inspectionTesting.detailsOfInspector.time.strFeatureName                                   = ManagerNFPA.TitleStrings.Time;
				objFACP.inspectionTesting.detailsOfInspector.signature.strFeatureName                              = ManagerNFPA.TitleStrings.Signature;
				objFACP.inspectionTesting.detailsOfOwner.nameOfPersonnel.strFeatureName                            = ManagerNFPA.TitleStrings.NmaeOfOwner;
				objFACP.inspectionTesting.detailsOfOwner.date.strFeatureName                                       = ManagerNFPA.TitleStrings.Date;
				objFACP.inspectionTesting.detailsOfOwner.time.strFeatureName                                       = ManagerNFPA.TitleStrings.Time;
				objFACP.inspectionTesting.detailsOfOwner.signature.strFeatureName                                  = ManagerNFPA.TitleStrings.Signature;
				// The block for a system that did not function correctly reuses the Date and Time
				// captions used by the header and signature blocks.
				objFACP.inspectionTesting.systenmNotFunctionCorrectly.systemRestoredToNormalOperation.strFeatureName  = ManagerNFPA.TitleStrings.SystemRestoredNormalOperation;
				objFACP.inspectionTesting.systenmNotFunctionCorrectly.date.strFeatureName                          = ManagerNFPA.TitleStrings.Date;
				// This is the final assignment. Once it runs, every caption in the walk has been
				// written and control reaches the return of 0.
				objFACP.inspectionTesting.systenmNotFunctionCorrectly.time.strFeatureName                          = ManagerNFPA.TitleStrings.Time;

				// Reached only when every assignment above has succeeded.
				return iErrorStatus;
			}
			catch (Exception)
			{
				// The exception is discarded, so the caller learns only that labelling failed, not
				// which field failed or why.
				return -1;
			}
		}

		#endregion
	}
}
