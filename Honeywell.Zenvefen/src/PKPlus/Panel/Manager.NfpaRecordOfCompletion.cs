/*
 * Writes a display title into the strFeatureName of each field of the record of completion held by
 * the given FACP, leaving the rest of each field as it is. The one method, FillNFPAROC, goes
 * through sections a, b and c in order and copies one ManagerNFPA.TitleStrings entry into each
 * field. Generic titles such as Address, Phone, Fax and Email are reused across many groups, so
 * the group a title belongs to comes from its containing object, not from the title text. Four
 * optional sub-records are skipped when null. A null in any other object throws, and the catch
 * turns that into a return of -1, with the titles written before the failure left in place.
 */
namespace Honeywell.Zenvefen.PKPlus.Panel {
    using System;
    using Honeywell.Zenvefen.NFPA;
    using System.Windows.Forms;

    public partial class Manager {
        /// <summary>
        /// Fill the NFPA record of completion data
        /// </summary>
        public int FillNFPAROC(ref FACP objFACP) {

            // The try wraps every assignment, so any exception ends the method with -1 instead of
            // reaching the caller. The most likely one is a NullReferenceException from a
            // sub-object that has no null guard. Nothing is rolled back: if, for example,
            // faSystemService were null, sections a and b would already hold their titles when the
            // method returns -1. Because objFACP is passed by ref, the writes act on the caller's
            // own variable, whether FACP is a class or a struct.
            try {
				// Zero is the success code. The method has only two results: this value on normal
				// completion, or -1 from the catch.
				const int NFPA_SUCCESS = 0;
				// Nothing after this line changes intReturn, so reaching the final return always
				// gives 0. A caller can treat 0 as "every reachable field received its title" and
				// -1 as "stopped part way".
				int intReturn = NFPA_SUCCESS;
                
                #region section a

                // Section a labels the protected-site block. Each line here dereferences
                // recordOfCompletion and protectedSiteInfn without a check. If either is null,
                // this first assignment throws, nothing at all is written, and the method returns
                // -1.
                objFACP.recordOfCompletion.protectedSiteInfn.sitename.strFeatureName = ManagerNFPA.TitleStrings.SiteName;
                objFACP.recordOfCompletion.protectedSiteInfn.address.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.protectedSiteInfn.descProperty.strFeatureName = ManagerNFPA.TitleStrings.DescriptionOfProperty;
                objFACP.recordOfCompletion.protectedSiteInfn.occupancyType.strFeatureName = ManagerNFPA.TitleStrings.OccupancyType;

                // The property representative's contact fields take the generic Address, Phone,
                // Fax and Email titles. The authority and contractor blocks below reuse the same
                // titles, so changing one TitleStrings entry changes the label in every group that
                // uses it.
                objFACP.recordOfCompletion.protectedSiteInfn.namepropRepresentative.strFeatureName = ManagerNFPA.TitleStrings.NameOfPropertyRepresentative;
                // This is the second Address title in section a. The site's address above also
                // gets TitleStrings.Address, so both fields show identical text.
                objFACP.recordOfCompletion.protectedSiteInfn.addresspropRepresentative.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.protectedSiteInfn.phonepropRepresentative.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.protectedSiteInfn.faxpropRepresentative.strFeatureName = ManagerNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.protectedSiteInfn.emailpropRepresentative.strFeatureName = ManagerNFPA.TitleStrings.Email;

                // The authority block starts with AHJOverThisProperty for the name field. Its
                // address is written last here, unlike the other blocks, but each line writes a
                // separate field, so the order of these five lines does not change the result.
                objFACP.recordOfCompletion.protectedSiteInfn.nameAuthority.strFeatureName = ManagerNFPA.TitleStrings.AHJOverThisProperty;
                objFACP.recordOfCompletion.protectedSiteInfn.phoneAuthority.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.protectedSiteInfn.faxAuthority.strFeatureName = ManagerNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.protectedSiteInfn.emailAuthority.strFeatureName = ManagerNFPA.TitleStrings.Email;
                objFACP.recordOfCompletion.protectedSiteInfn.addressAuthority.strFeatureName = ManagerNFPA.TitleStrings.Address;

                #endregion section a

                #region section b

                // Section b labels the contractor information. facpContractorInfn is not
                // null-checked, so a missing one stops the method here with section a already
                // filled and a result of -1.
                objFACP.recordOfCompletion.facpContractorInfn.nameContractor.strFeatureName = ManagerNFPA.TitleStrings.InstallationContractor;
                objFACP.recordOfCompletion.facpContractorInfn.addressContractor.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.facpContractorInfn.phoneContractor.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.facpContractorInfn.emailContractor.strFeatureName = ManagerNFPA.TitleStrings.Email;
                objFACP.recordOfCompletion.facpContractorInfn.faxContractor.strFeatureName = ManagerNFPA.TitleStrings.Fax;

                // The service organization's name field gets the plain Name title, while the
                // contractor's name above gets InstallationContractor. The contact fields that
                // follow repeat the generic Address, Phone, Fax and Email titles.
                objFACP.recordOfCompletion.facpContractorInfn.nameServiceorg.strFeatureName = ManagerNFPA.TitleStrings.Name;
                objFACP.recordOfCompletion.facpContractorInfn.addressServiceorg.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.facpContractorInfn.phoneServiceorg.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.facpContractorInfn.faxServiceorg.strFeatureName = ManagerNFPA.TitleStrings.Fax;
                objFACP.recordOfCompletion.facpContractorInfn.emailServiceorg.strFeatureName = ManagerNFPA.TitleStrings.Email;
                
                // Three location fields each get their own descriptive title, with no shared
                // generic text. They cover drawings, historical test reports and system operation
                // manuals.
                objFACP.recordOfCompletion.facpContractorInfn.locationDrawings.strFeatureName = ManagerNFPA.TitleStrings.LocationOfDrawings;
                objFACP.recordOfCompletion.facpContractorInfn.locationTestReports.strFeatureName = ManagerNFPA.TitleStrings.LocationHistoricalTestReports;
                objFACP.recordOfCompletion.facpContractorInfn.locationManuals.strFeatureName = ManagerNFPA.TitleStrings.LocationSystemOperationManuals;

                // The contract block starts with contractEffectdate, which gets the
                // ContractTestInspectionDate title. The contracted testing company and its contact
                // fields follow, again with the shared generic contact titles.
                objFACP.recordOfCompletion.facpContractorInfn.contractEffectdate.strFeatureName = ManagerNFPA.TitleStrings.ContractTestInspectionDate;
                objFACP.recordOfCompletion.facpContractorInfn.contractCompany.strFeatureName = ManagerNFPA.TitleStrings.ContractedTestingCompany;
                objFACP.recordOfCompletion.facpContractorInfn.addrContractCompany.strFeatureName = ManagerNFPA.TitleStrings.Address;
                objFACP.recordOfCompletion.facpContractorInfn.phoneContractCompany.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.facpContractorInfn.emailContractCompany.strFeatureName = ManagerNFPA.TitleStrings.Email;
                objFACP.recordOfCompletion.facpContractorInfn.faxContractCompany.strFeatureName = ManagerNFPA.TitleStrings.Fax;

                // These three contract terms close section b. They are the contract's expiry, its
                // number and the frequency of routine inspections.
                objFACP.recordOfCompletion.facpContractorInfn.contractExpires.strFeatureName = ManagerNFPA.TitleStrings.ContractExpires;
                objFACP.recordOfCompletion.facpContractorInfn.contractNumber.strFeatureName = ManagerNFPA.TitleStrings.ContractNumber;
                objFACP.recordOfCompletion.facpContractorInfn.contractFrequencyInspection.strFeatureName = ManagerNFPA.TitleStrings.FrequencyRoutineInspections;
                
                #endregion section b

                #region section c

                // Section c is the largest and is spread over many sub-objects of
                // recordOfCompletion. Only signalLineCircuitsLoop2, signalLineCircuitsLoop3,
                // multiCriteriaDetectors and alrmNotDevCircuitsNASLoop3 are guarded. Every other
                // sub-object must be non-null for the method to return 0.
                objFACP.recordOfCompletion.faSystemService.systemType.strFeatureName = ManagerNFPA.TitleStrings.SystemType;

                // The organization fields come in name and phone pairs. The name field gets the
                // signal kind (Alarm, Supervisory or Trouble), while every phone field gets the
                // same Phone title.
                objFACP.recordOfCompletion.faSystemService.nameOrgAlarm.strFeatureName = ManagerNFPA.TitleStrings.Alarm;
                objFACP.recordOfCompletion.faSystemService.phoneOrgAlarm.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.faSystemService.nameOrgSupervisory.strFeatureName = ManagerNFPA.TitleStrings.Supervisory;
                objFACP.recordOfCompletion.faSystemService.phoneOrgSupervisory.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.faSystemService.nameOrgTrouble.strFeatureName = ManagerNFPA.TitleStrings.Trouble;
                objFACP.recordOfCompletion.faSystemService.phoneOrgTrouble.strFeatureName = ManagerNFPA.TitleStrings.Phone;

                // The retransmission entity comes first. Then each transmission method is its own
                // field with its own title, including a separate NotApplicable option, rather than
                // one field holding a chosen value.
                objFACP.recordOfCompletion.faSystemService.nameRetransOrg.strFeatureName = ManagerNFPA.TitleStrings.EntityAlarmsRetransmitted;
                objFACP.recordOfCompletion.faSystemService.phoneRetransOrg.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                objFACP.recordOfCompletion.faSystemService.retransMethodTypeTrans.strFeatureName = ManagerNFPA.TitleStrings.MethodofRetranmission;
                objFACP.recordOfCompletion.faSystemService.digitalAlarmCommTrans.strFeatureName = ManagerNFPA.TitleStrings.DigitalAlarmCommunicator;
                objFACP.recordOfCompletion.faSystemService.mcCullohTrans.strFeatureName = ManagerNFPA.TitleStrings.McCulloh;
                objFACP.recordOfCompletion.faSystemService.mutliplexTrans.strFeatureName = ManagerNFPA.TitleStrings.Multiplex;
                objFACP.recordOfCompletion.faSystemService.twoWayRadioTrans.strFeatureName = ManagerNFPA.TitleStrings.TwowayRadio;
                objFACP.recordOfCompletion.faSystemService.oneWayRadioTrans.strFeatureName = ManagerNFPA.TitleStrings.OnewayRadio;
                objFACP.recordOfCompletion.faSystemService.notApplicableTrans.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;

                // The connection options follow the same pattern as the transmission methods. Each
                // of the five fields, including NotApplicable, is a separate entry with its own
                // title.
                objFACP.recordOfCompletion.faSystemService.localEnergyConn.strFeatureName = ManagerNFPA.TitleStrings.Localenergy;
                objFACP.recordOfCompletion.faSystemService.shuntConn.strFeatureName = ManagerNFPA.TitleStrings.Shunt;
                objFACP.recordOfCompletion.faSystemService.wiredConn.strFeatureName = ManagerNFPA.TitleStrings.Wired;
                objFACP.recordOfCompletion.faSystemService.wirelessConn.strFeatureName = ManagerNFPA.TitleStrings.Wireless;
                objFACP.recordOfCompletion.faSystemService.notApplicableConn.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;

                // The system software block has three fields: the operating system revision level,
                // the revision-completed name and the site-specific software revision date.
                objFACP.recordOfCompletion.systemSoftware.osRevisionLevel.strFeatureName = ManagerNFPA.TitleStrings.OperatingSystemRevisionLevel;
                objFACP.recordOfCompletion.systemSoftware.nameRevisionCompleted.strFeatureName = ManagerNFPA.TitleStrings.RevisionCompleted;
                objFACP.recordOfCompletion.systemSoftware.swSiteRevisionDate.strFeatureName = ManagerNFPA.TitleStrings.SiteSpecificSoftwareRevDate;

                // Loop 1 of the signal line circuits has no null guard, unlike loops 2 and 3. A
                // record without loop 1 therefore ends the method with -1 at this point.
                objFACP.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureName = ManagerNFPA.TitleStrings.Style;
                objFACP.recordOfCompletion.signalLineCircuitsLoop1.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                
                // Loop 2 is optional. When it is null, its three titles are skipped and execution
                // goes on, so a record with only loop 1 can still return 0.
                if (objFACP.recordOfCompletion.signalLineCircuitsLoop2 != null) {
                    objFACP.recordOfCompletion.signalLineCircuitsLoop2.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                    objFACP.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureName = ManagerNFPA.TitleStrings.Style;
                    objFACP.recordOfCompletion.signalLineCircuitsLoop2.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                }
                
                // Loop 3 is checked on its own, not nested under the loop 2 check. Loop 3 is
                // therefore labelled even when loop 2 is null, and skipped only when it is null
                // itself.
                if (objFACP.recordOfCompletion.signalLineCircuitsLoop3 != null) {
                    objFACP.recordOfCompletion.signalLineCircuitsLoop3.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                    objFACP.recordOfCompletion.signalLineCircuitsLoop3.style.strFeatureName = ManagerNFPA.TitleStrings.Style;
                    objFACP.recordOfCompletion.signalLineCircuitsLoop3.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                }

                // Manual pull stations get a count title plus the five deviceType options:
                // Addressable, Conventional, Coded, Transmitter and NotApplicable. This same
                // five-option set repeats for most device groups below, each on its own deviceType
                // object.
                objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfManualPullStations;
                objFACP.recordOfCompletion.manualPullStations.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.manualPullStations.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.manualPullStations.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.manualPullStations.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.manualPullStations.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;

                // For duct smoke detectors, coverageType is a single field titled TypeOfCoverage.
                // For heat, multi-criteria and area smoke detectors, coverageType instead holds
                // four option fields, so the two shapes cannot be swapped.
                objFACP.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfDuctSmokeDetectors;
                objFACP.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureName = ManagerNFPA.TitleStrings.TypeOfCoverage;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                
                // Duct detectors also carry two sensing-technology options. Area smoke detectors
                // have the same pair further down, assigned in the opposite order, which does not
                // affect the result.
                objFACP.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureName = ManagerNFPA.TitleStrings.Ionization;
                objFACP.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureName = ManagerNFPA.TitleStrings.Photoelectric;

                // Heat detectors have four coverage options: complete area, partial area,
                // non-required partial area and NotApplicable. They also have the usual five
                // device-type options.
                objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfHeatDetectors;
                objFACP.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureName = ManagerNFPA.TitleStrings.CompleteArea;
                objFACP.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureName = ManagerNFPA.TitleStrings.PartialArea;
                objFACP.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureName = ManagerNFPA.TitleStrings.NonrequiredPartialArea;
                objFACP.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.heatDetectors.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.heatDetectors.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.heatDetectors.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;

                // Multi-criteria detectors are optional, like loops 2 and 3. When the object is
                // null, all ten titles are skipped. When it is present, its coverageType and
                // deviceType must both be non-null, or the method returns -1.
                if (objFACP.recordOfCompletion.multiCriteriaDetectors != null) {
                    objFACP.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfMultiCriteriaDetectors;
                    objFACP.recordOfCompletion.multiCriteriaDetectors.coverageType.complete_Area.strFeatureName = ManagerNFPA.TitleStrings.CompleteArea;
                    objFACP.recordOfCompletion.multiCriteriaDetectors.coverageType.partial_Area.strFeatureName = ManagerNFPA.TitleStrings.PartialArea;
                    objFACP.recordOfCompletion.multiCriteriaDetectors.coverageType.nonrequired_partial_area.strFeatureName = ManagerNFPA.TitleStrings.NonrequiredPartialArea;
                    objFACP.recordOfCompletion.multiCriteriaDetectors.coverageType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                    objFACP.recordOfCompletion.multiCriteriaDetectors.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                    objFACP.recordOfCompletion.multiCriteriaDetectors.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                    objFACP.recordOfCompletion.multiCriteriaDetectors.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                    objFACP.recordOfCompletion.multiCriteriaDetectors.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                    objFACP.recordOfCompletion.multiCriteriaDetectors.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                }

                // Sprinkler waterflow devices have a count and the five device-type options, with
                // no coverage fields. Transmitter is written before Coded here, which changes
                // nothing because each line targets its own field.
                objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfSprinklerWaterflowDevices;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.sprinklerWaterflow.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;

                // Area smoke detectors combine all three option groups seen above: coverage,
                // device type and sensing technology. That makes this the longest detector block.
                objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfAreaSmokeDetectors;
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.complete_Area.strFeatureName = ManagerNFPA.TitleStrings.CompleteArea;
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.partial_Area.strFeatureName = ManagerNFPA.TitleStrings.PartialArea;
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.nonrequired_partial_area.strFeatureName = ManagerNFPA.TitleStrings.NonrequiredPartialArea;
                objFACP.recordOfCompletion.areaSmokeDetectors.coverageType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureName = ManagerNFPA.TitleStrings.Photoelectric;
                objFACP.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureName = ManagerNFPA.TitleStrings.Ionization;

                // The alarm verification block pairs Enabled and Disabled option fields with a
                // device count and a Seconds field.
                objFACP.recordOfCompletion.alarmVerification.numOfDevices.strFeatureName = ManagerNFPA.TitleStrings.NumberOfDeviceSubjectedtoAlarmVerification;
                objFACP.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureName = ManagerNFPA.TitleStrings.Enabled;
                objFACP.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureName = ManagerNFPA.TitleStrings.Disabled;
                objFACP.recordOfCompletion.alarmVerification.seconds.strFeatureName = ManagerNFPA.TitleStrings.Seconds;
                
                // The fire pump type options are electric and diesel. The diesel field receives
                // the Engine title, not a title named after diesel.
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.electric.strFeatureName = ManagerNFPA.TitleStrings.Electric;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpType.diesel.strFeatureName = ManagerNFPA.TitleStrings.Engine;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                // The supervised fire pump conditions sit in their own firePumpSupervised object,
                // separate from deviceType.
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPower.strFeatureName = ManagerNFPA.TitleStrings.FirePumpPower;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpRunning.strFeatureName = ManagerNFPA.TitleStrings.FirePumpRunning;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.firePumpPhaseRev.strFeatureName = ManagerNFPA.TitleStrings.FirePumpPhaseReversal;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.switchNotInAuto.strFeatureName = ManagerNFPA.TitleStrings.SelectorSwitchNotInAuto;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.enginePanelTrble.strFeatureName = ManagerNFPA.TitleStrings.EngineOrControlPanelTrouble;
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.firePumpSupervised.lowFuel.strFeatureName = ManagerNFPA.TitleStrings.LowFuel;
                // The free-text Other title is set directly on the fire pump record, outside both
                // firePumpType and firePumpSupervised.
                objFACP.recordOfCompletion.supervisorySignalGenFirePump.otherFirePumpFunctionality.strFeatureName = ManagerNFPA.TitleStrings.Other;

                // The sprinkler supervisory block has only the valve switch count and the five
                // device-type options.
                objFACP.recordOfCompletion.supervisorySignalSprinkler.numOfValves.strFeatureName = ManagerNFPA.TitleStrings.NumberOfValveSupervisorySwitches;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.supervisorySignalSprinkler.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                
                // For the engine generator, the supervised conditions (panel trouble, generator
                // running, selector switch and low fuel) are fields inside deviceType, next to the
                // five device-type options. This differs from the fire pump, which keeps such
                // conditions in a separate firePumpSupervised object.
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.addressable.strFeatureName = ManagerNFPA.TitleStrings.Addressable;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.conventional.strFeatureName = ManagerNFPA.TitleStrings.Conventional;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.coded.strFeatureName = ManagerNFPA.TitleStrings.Coded;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.transmitter.strFeatureName = ManagerNFPA.TitleStrings.Transmitter;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.not_Applicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.enginePanelTrble.strFeatureName = ManagerNFPA.TitleStrings.EngineOrControlPanelTrouble;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.generatorRunning.strFeatureName = ManagerNFPA.TitleStrings.GeneratorRunning;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.switchNotInAuto.strFeatureName = ManagerNFPA.TitleStrings.SelectorSwitchNotInAuto;
                objFACP.recordOfCompletion.supervisorySignalEngineGen.deviceType.lowFuel.strFeatureName = ManagerNFPA.TitleStrings.LowFuel;
                // Like the fire pump, the engine generator's Other field lives on the parent
                // record, not inside deviceType.
                objFACP.recordOfCompletion.supervisorySignalEngineGen.otherEngineGenDevices.strFeatureName = ManagerNFPA.TitleStrings.Other;

                // The EVAS group holds four counts: multiple and single voice alarm channels,
                // speakers and speaker zones.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfMultipleVoiceAlrmChannels.strFeatureName = ManagerNFPA.TitleStrings.NumberOfMultipleVoiceAlarmChannels;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSingleVoiceAlrmChannnels.strFeatureName = ManagerNFPA.TitleStrings.NumberOfSingleVoiceAlarmChannels;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakers.strFeatureName = ManagerNFPA.TitleStrings.NumberOfSpeakers;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsEVAS.numOfSpeakerZones.strFeatureName = ManagerNFPA.TitleStrings.NumberOfSpeakerZones;

                // The telephone group has two counts and three system-type options, with
                // NotApplicable as its own field.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneJacks.strFeatureName = ManagerNFPA.TitleStrings.NumberOfTelephoneJacksInstalled;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.numOfTelephoneHandsets.strFeatureName = ManagerNFPA.TitleStrings.NumberOfTelephoneHandsetsStoredonSite;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.electricallyPowered.strFeatureName = ManagerNFPA.TitleStrings.ElectricallyPowered;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.soundPowered.strFeatureName = ManagerNFPA.TitleStrings.SoundPowered;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsTJ.teleSysInstalled.notApplicable.strFeatureName = ManagerNFPA.TitleStrings.NotApplicable;

                // Each audible appliance kind (bells, speakers, horns, chimes) has a number field
                // titled with the appliance name and a visualDevice field. All four visualDevice
                // fields share the WithVisualDevice title.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureName = ManagerNFPA.TitleStrings.Bells;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.visualDevice.strFeatureName = ManagerNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.speakers.number.strFeatureName = ManagerNFPA.TitleStrings.Speakers;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.speakers.visualDevice.strFeatureName = ManagerNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureName = ManagerNFPA.TitleStrings.Horns;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.visualDevice.strFeatureName = ManagerNFPA.TitleStrings.WithVisualDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.number.strFeatureName = ManagerNFPA.TitleStrings.Chimes;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.chimes.visualDevice.strFeatureName = ManagerNFPA.TitleStrings.WithVisualDevice;
                
                // These two fields sit directly on the notification group, not under an appliance
                // kind. One counts visual devices without an audible device; the other takes a
                // free-text description.
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.devicesNoAudibleDev.strFeatureName = ManagerNFPA.TitleStrings.VisualDevicesWithoutAudibleDevice;
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.otherDevice.strFeatureName = ManagerNFPA.TitleStrings.OtherDescribe;

                // NAS loops 1 and 2 are both written without a null check. Here only loop 3 is
                // optional, whereas the signal line circuits treat both loops 2 and 3 as optional.
                // Class is written before Style in these loops, which does not change the result.
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.style.strFeatureName = ManagerNFPA.TitleStrings.Style;
                
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.style.strFeatureName = ManagerNFPA.TitleStrings.Style;

                // NAS loop 3 is skipped when null, and the rest of section c still runs.
                if (objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop3 != null) {
                    objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop3.quantity.strFeatureName = ManagerNFPA.TitleStrings.Quantity;
                    objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop3.classType.strFeatureName = ManagerNFPA.TitleStrings.Class;
                    objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop3.style.strFeatureName = ManagerNFPA.TitleStrings.Style;
                }

                // Each emergency control function is a separate field with its own title. Other is
                // included as a free-text entry.
                objFACP.recordOfCompletion.emerCtrlFunActivated.holdOpendoorReleaseingDev.strFeatureName = ManagerNFPA.TitleStrings.HoldopendoorReleasingDevice;
                objFACP.recordOfCompletion.emerCtrlFunActivated.smokeMgmtSmokeCtrl.strFeatureName = ManagerNFPA.TitleStrings.SmokeManagement;
                objFACP.recordOfCompletion.emerCtrlFunActivated.doorUnlocking.strFeatureName = ManagerNFPA.TitleStrings.DoorUnlocking;
                objFACP.recordOfCompletion.emerCtrlFunActivated.elevatorRecall.strFeatureName = ManagerNFPA.TitleStrings.ElevatorRecall;
                objFACP.recordOfCompletion.emerCtrlFunActivated.otherEmerCtrl.strFeatureName = ManagerNFPA.TitleStrings.Other;

                // The primary supply has two fields titled Amps: the nominal current and the
                // overcurrent protection rating. They are told apart only by their field, not by
                // their label.
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalVoltage.strFeatureName = ManagerNFPA.TitleStrings.NominalVoltage;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.nominalAmps.strFeatureName = ManagerNFPA.TitleStrings.Amps;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionType.strFeatureName = ManagerNFPA.TitleStrings.OvercurrentProtection;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.overcurrentProtectionAmps.strFeatureName = ManagerNFPA.TitleStrings.Amps;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.locationPrimarySupply.strFeatureName = ManagerNFPA.TitleStrings.LocationPrimarySupply;
                objFACP.recordOfCompletion.systemPwrSupplyPrimary.disconnectingMeansLocation.strFeatureName = ManagerNFPA.TitleStrings.DisconnectingMeansLocation;

                // The secondary supply covers location, type, voltage, current rating, batteries,
                // generator and fuel storage. The calculation fields come after these.
                objFACP.recordOfCompletion.systemPwrSupplySecondary.location.strFeatureName = ManagerNFPA.TitleStrings.Location;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.type.strFeatureName = ManagerNFPA.TitleStrings.Type;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.nominalVoltage.strFeatureName = ManagerNFPA.TitleStrings.NominalVoltage;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.currentRating.strFeatureName = ManagerNFPA.TitleStrings.CurrentRating;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.numOfStandbyBatteries.strFeatureName = ManagerNFPA.TitleStrings.NumberOfStandbyBatteries;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.ampHourRating.strFeatureName = ManagerNFPA.TitleStrings.AmpHourRating;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.locEmergencyGenerator.strFeatureName = ManagerNFPA.TitleStrings.LocationOfEmergencyGenerator;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.locFuelStorage.strFeatureName = ManagerNFPA.TitleStrings.LocationOfFuelStorage;
                // The two calculated-power fields carry only the mode as their title, StandbyMode
                // and AlarmMode. The fact that they are calculated power values comes from the
                // containing fields, not from the titles.
                objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInStandbyMode.strFeatureName = ManagerNFPA.TitleStrings.StandbyMode;
                objFACP.recordOfCompletion.systemPwrSupplySecondary.calcPwrInAlarmMode.strFeatureName = ManagerNFPA.TitleStrings.AlarmMode;

                // The installation record's compliance options are four separate fields. The last
                // one takes the OtherPleaseSpecify title instead of the plain Other used
                // elsewhere.
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA70.strFeatureName = ManagerNFPA.TitleStrings.NFPA70;
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.complianceNFPA72.strFeatureName = ManagerNFPA.TitleStrings.NFPA72;
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureName = ManagerNFPA.TitleStrings.ManufacturerPublishedInstructions;
                objFACP.recordOfCompletion.recordOfSysInstallation.nfpaCompliant.otherCompliant.strFeatureName = ManagerNFPA.TitleStrings.OtherPleaseSpecify;

                // Only the installation record has a system deviations field. The operation record
                // below has no matching line.
                objFACP.recordOfCompletion.recordOfSysInstallation.sysDeviation.strFeatureName = ManagerNFPA.TitleStrings.SystemDeviations;

                // This is a six-field signature block: signature, printed name, date,
                // organization, title and phone. The same six titles are written to the operation
                // record and to each certification block below, so the same shape repeats.
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.recordOfSysInstallation.infnSignOrganizationDate.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;

                // The operation record repeats the installation record's compliance options and
                // signature block. It adds a documentation-attached field and has no deviations
                // field.
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA70.strFeatureName = ManagerNFPA.TitleStrings.NFPA70;
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.complianceNFPA72.strFeatureName = ManagerNFPA.TitleStrings.NFPA72;
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.manufacturerPulishedInstruction.strFeatureName = ManagerNFPA.TitleStrings.ManufacturerPublishedInstructions;
                objFACP.recordOfCompletion.recordOfSysOperation.nfpaCompliant.otherCompliant.strFeatureName = ManagerNFPA.TitleStrings.OtherPleaseSpecify;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.recordOfSysOperation.infnSignOrganizationDate.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                // documentationITAttached is set after the signature block and is the last title
                // in the operation record.
                objFACP.recordOfCompletion.recordOfSysOperation.documentationITAttached.strFeatureName = ManagerNFPA.TitleStrings.DocumentationITAttached;

                // Each certification block is a flat six-field signature record, with no
                // nfpaCompliant or infnSignOrganizationDate wrapper. This block covers the
                // installation contractor.
                objFACP.recordOfCompletion.certificationSysInstllnContractor.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationSysInstllnContractor.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;

                // The service contractor certification uses the same six titles as the
                // installation contractor block.
                objFACP.recordOfCompletion.certificationSysServiceContractor.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationSysServiceContractor.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationSysServiceContractor.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationSysServiceContractor.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationSysServiceContractor.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationSysServiceContractor.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;
                
                // The central station certification uses the same six-field layout.
                objFACP.recordOfCompletion.certificationCentralStation.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationCentralStation.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationCentralStation.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationCentralStation.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationCentralStation.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationCentralStation.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;

                // The property representative certification uses the same six-field layout.
                objFACP.recordOfCompletion.certificationPropertyRepresentative.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationPropertyRepresentative.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;

                // The AHJ certification is the last group written. Reaching its final line means
                // every unguarded object in the record was present.
                objFACP.recordOfCompletion.certificationAHJ.signature.strFeatureName = ManagerNFPA.TitleStrings.Signature;
                objFACP.recordOfCompletion.certificationAHJ.namePrinted.strFeatureName = ManagerNFPA.TitleStrings.PrintedName;
                objFACP.recordOfCompletion.certificationAHJ.date.strFeatureName = ManagerNFPA.TitleStrings.Date;
                objFACP.recordOfCompletion.certificationAHJ.organization.strFeatureName = ManagerNFPA.TitleStrings.Organization;
                objFACP.recordOfCompletion.certificationAHJ.title.strFeatureName = ManagerNFPA.TitleStrings.Title;
                objFACP.recordOfCompletion.certificationAHJ.phone.strFeatureName = ManagerNFPA.TitleStrings.Phone;
               #endregion section c

                // The only way to reach this line is to complete every assignment, so the value
                // returned is always the success code 0.
                return intReturn;
            }
            catch (Exception) {
                // The catch has no filter, so it catches every exception type, including any
                // raised while reading TitleStrings. The result is the same -1 whichever field
                // failed. The titles written before the failure stay in objFACP.
                return -1;
            }
        }

    }
}
