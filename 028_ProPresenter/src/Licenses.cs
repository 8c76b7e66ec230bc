/*
 * Holds the full text of a software and services license agreement, including its data protection
 * addendum and annexes, as one string constant on a static class, so any part of the program can
 * read it without creating an instance. No method builds, formats or changes the text. Callers
 * read it exactly as written, with its line breaks, quotation marks and special characters already
 * in the literal. There is no mutable state and no required call order, since a const cannot be
 * reassigned at run time.
 */
using System;
using System.Linq;

namespace ProPresenter
{
    /// <summary>
    /// Stores the license agreement text.
    /// </summary>
    public static class Licenses
    {
        public const string ProPresenterLicense =
            "Brightfield Media, LLC. Software and Services License Agreement\r\n" +
            "\r\n" +
            "THIS SOFTWARE AND SERVICES LICENSE AGREEMENT (\"AGREEMENT\") IS A LEGAL AGREEMENT BETWEEN YOU (“YOU” OR “USER”) AND BRIGHTFIELD MEDIA. READ IT CAREFULLY BEFORE COMPLETING THE INSTALLATION PROCESS AND USING THE SOFTWARE OR SERVICES. IT PROVIDES A LICENSE TO USE THE SOFTWARE OR SERVICES AND CONTAINS WARRANTY INFORMATION AND LIABILITY DISCLAIMERS. BY INSTALLING AND USING THE SOFTWARE OR SERVICES, YOU ARE CONFIRMING YOUR ACCEPTANCE OF THE SOFTWARE OR SERVICES AND AGREEING TO BECOME BOUND BY THE TERMS OF THIS AGREEMENT. IF YOU DO NOT AGREE TO THE TERMS OF THIS AGREEMENT, YOU MUST NOT DOWNLOAD, INSTALL OR USE THE SOFTWARE OR SERVICES, AND YOU MUST DELETE THE SERVICES OR DELETE OR RETURN THE SOFTWARE TO THE PLACE WHERE YOU OBTAINED IT WITHIN THIRTY (30) DAYS AND MAY REQUEST A REFUND OF THE LICENSE FEE, IF ANY. FOR SOFTWARE INCLUDED WITH YOUR PURCHASE OF HARDWARE, YOU MUST RETURN THE ENTIRE HARDWARE/SOFTWARE PACKAGE IN ORDER TO OBTAIN A REFUND. IF YOU ARE ACCESSING THE SOFTWARE OR SERVICES ELECTRONICALLY, SIGNIFY YOUR AGREEMENT TO BE BOUND BY THE TERMS OF THIS AGREEMENT BY CLICKING THE \"ACCEPT\" BUTTON. IF YOU DO NOT AGREE TO THE TERMS OF THIS AGREEMENT, CLICK “QUIT\".\r\n" +
            "\r\n" +
            "THIS AGREEMENT CONTAINS A MANDATORY ARBITRATION PROVISION AND A CLASS ACTION WAIVER THAT REQUIRE THE USE OF ARBITRATION ON AN INDIVIDUAL BASIS TO RESOLVE DISPUTES.\r\n" +
            "\r\n" +
            "THIS AGREEMENT SHALL APPLY ONLY TO THE SOFTWARE OR SERVICES SUPPLIED BY BRIGHTFIELD MEDIA HEREWITH REGARDLESS OF WHETHER OTHER SOFTWARE IS REFERRED TO OR DESCRIBED HEREIN.\r\n" +
            "\r\n" +
            "\r\n" +
            "1. Definitions\r\n" +
            "\r\n" +
            "(a) “Cloud Services” means the Brightfield Media-operated cloud offerings that are based on the Software deployed in a Brightfield Media-managed cloud services environment, and the support for such offerings, the specific features and functionality of which are described in the corresponding documentation and identified under your order as being part of the Cloud Services.\r\n" +
            "\r\n" +
            "(b) \"Demo Version\" means a version or mode of the Software or Cloud Services, so identified, to be used only to review, demonstrate and evaluate the Software or Cloud Services for a limited time period. The Demo Version may have limited features, may display a watermark, and may cease operating after a predetermined amount of time due to an internal mechanism within the Demo Version.\r\n" +
            "\r\n" +
            "(c) “DPA” means the Data Protection Addendum set forth in Addendum 1 to the Agreement.\r\n" +
            "\r\n" +
            "(d) \"Brightfield Media\" means Brightfield Media, LLC, its affiliates and its licensors, if any.\r\n" +
            "\r\n" +
            "(e) \"Software\" means only the Brightfield Media Software program(s) and third party software programs, in each case, supplied by Brightfield Media herewith, and corresponding documentation, associated media, printed materials, and online or electronic documentation.\r\n" +
            "\r\n" +
            "(f) “Your Data” means the materials, content, data and information that you choose to input and store in or make available to the Cloud Services in connection with this Agreement.\r\n" +
            "\r\n" +
            "\r\n" +
            "2. License\r\n" +
            "\r\n" +
            "Brightfield Media grants you a non-exclusive, non-transferable, limited license to download, install, access and use the Software for the duration set forth in your order and for the purpose permitted under your order (the “Software License”). Brightfield Media grants you a non-exclusive, non-transferable, limited license to access and use the Cloud Services for the duration set forth in your order and for the purpose permitted under your order (the “Cloud Services License”, together with the Software License, the “License”). If you elect to enable the Cloud Services under your order, the Software used to provide the Cloud Services will be located on servers that are controlled by Brightfield Media and its sub-processors.\r\n" +
            "\r\n" +
            "\r\n" +
            "3. Ownership\r\n" +
            "\r\n" +
            "The Cloud Services, Software and documentation accompanying this License whether on disk, in read only memory, on any other media or in any other form are licensed, not sold, to you by Brightfield Media for use only under the terms of this License, and Brightfield Media reserves all rights not expressly granted to you. Title, copyright, and intellectual property rights (including the look and feel of the Software and Cloud Services) and the distribution rights of the Software and Cloud Services remain with Brightfield Media. Use of some third party materials included in the Software may be subject to other terms and conditions typically found in a separate license agreement or \"Read Me\" file located near such materials. Title, copyright, and intellectual property rights in and to any content displayed by or accessed through the Software or Cloud Services belong to the respective content owner. Such content may be protected by copyright or other intellectual property laws and treaties, and may be subject to terms of use of the third party providing such content. This License does not grant you any rights to use such content. You retain ownership of all Your Data.\r\n" +
            "\r\n" +
            "\r\n" +
            "4. Permitted License Uses and Restrictions\r\n" +
            "\r\n" +
            "Other than with respect to a Demo Version or the Cloud Services, this License allows you to install and use one copy of the Software on a single computer at a time.  If you have elected to enable the Cloud Services, subject to the usage restrictions set forth in your order, you and other members of your organization may access the Cloud Services and access, use, and download any of Your Data stored therein from any device that has access to your organization’s Cloud Services account. Except as and only to the extent expressly permitted in this License or by applicable law, you may not (a) copy, decompile, reverse engineer, disassemble, modify, translate, enhance, attempt to derive the source code of, or  create derivative works of the Software or Cloud Services or any part thereof, (b) make available the Software or Cloud Services to anyone other than employees or volunteers in your organization, (c) transfer or sublicense the Software or Cloud Services to any third party, unless expressly permitted by the written reseller agreement between you and Brightfield Media (if applicable), (d) remove any copyright or other proprietary notices on or in any copies of the Software or Cloud Services, (e) use the Cloud Services or Software in a manner that is defamatory, hateful, infringing or otherwise causes damage or injury to any person or property, (f) copy, store, host, transmit, send, use, publish or distribute any material which consists of (or is linked to) any spyware, computer virus, Trojan horse, worm, keystroke logger, rootkit or other malicious computer software to the Cloud Services, (g) access or use the Cloud Services in a manner that abuses or disrupts Brightfield Media’s networks, security systems or other accounts of any third party, or attempt to gain unauthorized access to any of the above through unauthorized means, (h) damage, disable, or overburden the Cloud Service, or (i) use the Cloud Services for any unlawful, illegal, fraudulent or harmful purpose and/or to transmit any material that is obscene, vulgar, pornographic, or indecent material.\r\n" +
            "You are responsible for ensuring any individuals who access, use or download the Software or Cloud Services on your behalf comply with the terms of this Agreement, including this Section 4. If any individual accessing, using or downloading the Software or Cloud Services on your behalf does not comply with this Section 4, Brightfield Media has the right to immediately terminate this Agreement.\r\n" +
            "\r\n" +
            "\r\n" +
            "5. Upgrades\r\n" +
            "\r\n" +
            "If this copy of the Software is an upgrade from an earlier version of the Software, you may continue to use the previous version only on the same machine as that registered with your upgraded license.\r\n" +
            "\r\n" +
            "\r\n" +
            "6. Redistribution\r\n" +
            "\r\n" +
            "You may NOT redistribute this Software, Cloud Services or any component thereof to any third party, including via a public server of any kind, including but not limited to http (web) servers on the Internet.\r\n" +
            "\r\n" +
            "\r\n" +
            "7. Your Data\r\n" +
            "\r\n" +
            "You must comply with all applicable intellectual property and data protection laws and obligations related to the data and information that you choose to input and store in or make available to the Services in connection with these Terms (“Your Data”), as well as all legal duties applicable to you by virtue of using the Services, including providing all required information and notices and obtaining all required consents.  You represent and warrant that you have an appropriate lawful basis for Brightfield Media to collect, access, process, store, transmit, and otherwise use Your Data in accordance with these Terms. You acknowledge that Brightfield Media has no control over the content of Your Data, and Brightfield Media expressly disclaims any duty to review or determine the legality, accuracy or completeness of Your Data.\r\n" +
            "\r\n" +
            "You are responsible for (a) any required notices, consents and/or authorizations related to your provision of, and our processing of, Your Data as part of the Services, (b) any security vulnerabilities, and the consequences of such vulnerabilities, arising from Your Data, including any viruses, Trojan horses, worms or other harmful programming routines contained in Your Data, (c) any use by you of the Services in a manner that is inconsistent with the terms of these Terms and/or your order, and (d) ensuring the appropriateness of the content of Your Data, which must not include any obscene, vulgar, pornographic, or indecent material. To the extent you disclose or transmit Your Data to a third party, Brightfield Media is no longer responsible for the security or confidentiality of such content outside of its control.\r\n" +
            "     \r\n" +
            "To the extent that Your Data includes any Personal Data, as defined in the DPA, Brightfield Media will process such Personal Data in accordance with the DPA set forth in Addendum 1. Your Data may not include any data that imposes specific data security, data protection, or regulatory obligations on Brightfield Media in addition to or different from those specified in the DPA.\r\n" +
            "\r\n" +
            "Brightfield Media has no obligation to maintain Your Data following termination of your order for more than thirty (30) days. You have thirty days to download Your Data after termination of your order.\r\n" +
            "\r\n" +
            "\r\n" +
            "8. THIRD PARTY INTEGRATIONS: \"Third Party\" here refers to service providers with which Brightfield Media has integrated functionality into their software, with or without third-party supplied APIs (Application Programming Interfaces) and includes, but is not limited to, RALVAVIA SongSelect, MultiTracks.com, Worship House Media, VelreRel Online, and Resi. Regarding content accessed via third party integrations (“Content”): All Content and the integration are provided solely and exclusively for Users who are active subscribers to these third-party services.  All Content is the intellectual property of a third party, is protected by law, and no ownership, distribution rights, or other proprietary rights in the Content are transferred to the Brightfield Media and/or any User. Content owners may remove Content from the integration from time-to-time without notice;  Any content that is stored locally on your computer will not be affected. Users must agree to comply with all license terms of the third-party and all applicable laws, including copyright law in their use of the Content and shall protect the third-party and the Content owners' rights; The usage rights granted to User are nonexclusive, are subject to revocation or termination at any time, and may not be transferred, assigned, sublicensed, distributed, or conveyed in any manner whatsoever. Third Parties and the Content owners reserve the right to modify the provisions contained in the Agreement at any time. NEITHER THIRD PARTIES NOR CONTENT OWNERS WILL BE LIABLE TO USER FOR ANY INDIRECT, PUNITIVE, INCIDENTAL, CONSEQUENTIAL, OR SPECIAL DAMAGES OF ANY KIND RESULTING FROM THE USE OF THE THIRD PARTY SERVICES, THE THIRD PARTY API, OR FROM CONTENT MADE AVAILABLE THROUGH THE THIRD PARTY API, OR FOR ANY OTHER DAMAGES OF ANY TYPE, NATURE OR DESCRIPTION ARISING OUT OF ANY LEGAL THEORY, AND USER HEREBY FOREVER RELEASES AND DISCHARGES THIRD PARTIES AND CONTENT OWNERS FROM ANY AND ALL LIABILITY RELATED TO USER'S USE OF OR ACCESS TO THIRD PARTY SERVICES, THIRD PARTY APIs, OR CONTENT MADE AVAILABLE THROUGH THE THIRD PARTY API. BRIGHTFIELD MEDIA AND THIRD PARTIES DISCLAIM ANY AND ALL EXPRESS OR IMPLIED WARRANTIES, INCLUDING, WITHOUT LIMITATION ANY IMPLIED WARRANTY OF MERCHANTABILITY OR FITNESS FOR A PARTICULAR PURPOSE.\r\n" +
            "\r\n" +
            "\r\n" +
            "9. Confidentiality\r\n" +
            "\r\n" +
            "Each party may receive non-public information or data of any form (“Confidential Information”) disclosed by, or accessed or obtained from the other party (the “Discloser”). The recipient of such Discloser’s Confidential Information (the “Recipient”) will safeguard the confidentiality of Discloser’s Confidential Information and will take, at a minimum, the precautions Recipient takes to protect its own Confidential Information but, in any event, no less than reasonable care. Recipient will (a) not disclose or use Discloser’s Confidential Information for any purpose other than as contemplated by, and/or otherwise consistent with, the terms of this Agreement, (b) limit access to Discloser’s Confidential Information only to its Affiliates, employees and agents who have a need to know such information and who are bound by written confidentiality obligations at least as protective as this Agreement (provided Recipient shall be liable for such parties’ compliance with the terms hereof), and (c) not sell, transfer, disclose or otherwise make Discloser’s Confidential Information available to any third party without Discloser’s prior written consent.\r\n" +
            "\r\n" +
            "If Recipient is required to disclose Discloser’s Confidential Information to comply with a governmental or judicial order, Recipient will promptly notify Discloser of such a request, unless legally prohibited from doing so as advised by its legal counsel, so that Discloser may seek an appropriate protective order. If Discloser seeks a protective order, Recipient will reasonably cooperate in such effort at Discloser’s expense.\r\n" +
            "     \r\n" +
            "\r\n" +
            "10. Termination\r\n" +
            "\r\n" +
            "The term of this Agreement begins on the delivery of the Software or access to the Cloud Services and continues until this Agreement is terminated in accordance with this Section 10.\r\n" +
            "\r\n" +
            "Brightfield Media may terminate this Agreement effectively immediately upon written notice to you if (i) you fail to comply with this Agreement and fail to cure within thirty (30) days after receipt of Brightfield Media’s written notice thereof, (ii) you fail to pay any portion of the fees under your applicable order within ten (10) days after receiving written notice from Brightfield Media that payment is past due, or (iii) you or any individual accessing, using or downloading the Software or Services on your behalf violate Section 4 (Permitted License Uses and Restrictions) of this Agreement.  Brightfield Media may terminate this Agreement for convenience with fifteen (15) days prior written notice to you.  If Brightfield Media terminates this Agreement for convenience, Brightfield Media shall issue a pro-rata refund of any pre-paid unused fees for the Software or Cloud Services. Upon Brightfield Media’s termination of this Agreement for any reason, all Licensed rights to all Software and Cloud Services granted under this Agreement will immediately cease, you must immediately cease to access and use the Cloud Services, and you must return or destroy all copies of the Software (with all other rights of both parties and all other provisions of this Agreement surviving any such termination).\r\n" +
            "\r\n" +
            "Brightfield Media reserves the right to immediately suspend Your access to the Cloud Services without prior notice despite Your Subscription if Brightfield Media determines, in its sole discretion, that (i) fees for the Subscription have not been paid when due; (ii) Your use of the Service is in breach of this Agreement and has not been cured; (iii) Your use of Services poses a security or other risk to the Services or to other users of the Services; or (iv) suspension is required pursuant to a subpoena, court order or other legal process. Brightfield Media shall notify you in writing of any such suspension. You are responsible for all fees incurred before or during any suspension. Brightfield Media reserves the right, in its discretion, to impose reasonable fees to restore archived data upon your request from delinquent Cloud Service accounts.\r\n" +
            "\r\n" +
            "\r\n" +
            "11. Disclaimer of Warranties\r\n" +
            "\r\n" +
            "YOU EXPRESSLY ACKNOWLEDGE AND AGREE THAT USE OF THE SOFTWARE AND CLOUD SERVICES IS AT YOUR SOLE RISK AND THAT THE ENTIRE RISK AS TO SATISFACTORY QUALITY, PERFORMANCE, ACCURACY AND EFFORT IS WITH YOU. TO THE MAXIMUM EXTENT PERMITTED BY APPLICABLE LAW, THE SOFTWARE AND CLOUD SERVICES ARE PROVIDED \"AS IS\", WITH ALL FAULTS AND WITHOUT WARRANTY OF ANY KIND, AND BRIGHTFIELD MEDIA HEREBY DISCLAIM ALL WARRANTIES AND CONDITIONS WITH RESPECT TO THE SOFTWARE AND CLOUD SERVICES, EITHER EXPRESS, IMPLIED OR STATUTORY, INCLUDING, BUT NOT LIMITED TO, THE IMPLIED WARRANTIES AND/OR CONDITIONS OF MERCHANTABILITY, OF SATISFACTORY QUALITY, OF FITNESS FOR A PARTICULAR PURPOSE, OF ACCURACY, OF QUIET ENJOYMENT, AND NON-INFRINGEMENT OF THIRD PARTY RIGHTS. BRIGHTFIELD MEDIA DOES NOT WARRANT AGAINST INTERFERENCE WITH YOUR ENJOYMENT OF THE SOFTWARE AND CLOUD SERVICES, THAT THE FUNCTIONS CONTAINED IN THE SOFTWARE AND CLOUD SERVICES WILL MEET YOUR REQUIREMENTS, THAT THE OPERATION OF THE SOFTWARE AND CLOUD SERVICES WILL BE UNINTERRUPTED OR ERROR-FREE, THAT THE SOFTWARE AND CLOUD SERVICES WILL BE COMPATIBLE WITH THIRD PARTY SOFTWARE, OR THAT DEFECTS IN THE SOFTWARE AND CLOUD SERVICES WILL BE CORRECTED. NO ORAL OR WRITTEN INFORMATION OR ADVICE GIVEN BY BRIGHTFIELD MEDIA OR A BRIGHTFIELD MEDIA AUTHORIZED REPRESENTATIVE SHALL CREATE A WARRANTY.\r\n" +
            "\r\n" +
            "\r\n" +
            "\r\n" +
            "12. LIMITATION OF LIABILITY\r\n" +
            "TO THE MAXIMUM EXTENT MANDATED BY LAW, IN NO EVENT WILL BRIGHTFIELD MEDIA BE LIABLE FOR ANY, DAMAGE TO THE USER'S COMPUTER SYSTEM OR DATA, LOST PROFITS OR BUSINESS OPPORTUNITIES, LOSS OF USE, LOSS OF REVENUE, LOSS OF GOODWILL, BUSINESS INTERRUPTION, LOSS OF DATA, OR ANY INDIRECT, SPECIAL, INCIDENTAL, OR CONSEQUENTIAL DAMAGES UNDER ANY THEORY OF LIABILITY, WHETHER BASED IN CONTRACT, TORT, NEGLIGENCE, PRODUCT LIABILITY, OR OTHERWISE. BRIGHTFIELD MEDIAS’ LIABILITY UNDER THIS AGREEMENT WILL NOT, IN ANY EVENT, REGARDLESS OF WHETHER THE CLAIM IS BASED IN CONTRACT, TORT, STRICT LIABILITY, OR OTHERWISE, EXCEED THE FEES YOU PAID FOR THE SOFTWARE OR CLOUD SERVICES GIVING RISE TO THE CLAIM. THE FOREGOING LIMITATIONS SHALL APPLY REGARDLESS OF WHETHER BRIGHTFIELD MEDIA HAS BEEN ADVISED OF THE POSSIBILITY OF SUCH DAMAGES AND REGARDLESS OF WHETHER ANY REMEDY FAILS OF ITS ESSENTIAL PURPOSE.  SOME STATES DO NOT ALLOW THE LIMITATION OR EXCLUSION OF LIABILITY FOR INCIDENTAL OF CONSEQUENTIAL DAMAGES, SO THE ABOVE LIMITATION OR EXCLUSION MAY NOT APPLY TO YOU AND YOU MAY ALSO HAVE OTHER LEGAL RIGHTS THAT VARY FROM STATE TO STATE. THE FOREGOING LIMITATIONS ON LIABILITY ARE INTENDED TO APPLY TO THE WARRANTIES AND DISCLAIMERS ABOVE AND ALL OTHER ASPECTS OF THIS AGREEMENT.\r\n" +
            "\r\n" +
            "\r\n" +
            "13. Miscellaneous\r\n" +
            "\r\n" +
            "If any term, covenant, condition or provision of this Agreement is held by a court of competent jurisdiction to be invalid, void or unenforceable, it is the parties' intent that such provision be reduced in scope by the court only to the extent deemed necessary by that court to render the provision reasonable and enforceable and the remainder of the provisions of this Agreement will in no way be affected, impaired or invalidated as a result.\r\n" +
            "\r\n" +
            "We do not require members to sign a contract meaning members are free to cancel at any time. Refunds will not be given for time still on the membership or after a charge goes through. This is in place so that people cannot sign up to download content and ask for money back after downloading.\r\n" +
            "\r\n" +
            "Members are responsible for canceling accounts. Emailing requests or declarations does not terminate an account. If you would like assistance canceling an account that only be done by contacting us at support@brightfieldmedia.example. Accounts can be canceled directly in your account settings directly on the website.\r\n" +
            "\r\n" +
            "Brightfield Media LLC / ProContent content is only licensed for active members under its membership model. Once a membership has been deactivated so is the content license. Items purchased a-la-carte are granted an ongoing license. Membership content licensing ends when the membership ends.\r\n" +
            "\r\n" +
            "Any member that signs up for a membership and cancels within 24 hours may be subject to an account suspension.\r\n" +
            "\r\n" +
            "All notices to Brightfield Media under this Agreement are to be provided at the following: support@brightfieldmedia.example.\r\n" +
            "\r\n" +
            "This Agreement may be updated any time by Brightfield Media and you are responsible for being in compliance with the terms of this Agreement as found on this page.\r\n" +
            "\r\n" +
            "ProPresenter is Copyright ©2005-2026 by Brightfield Media Software, Inc. \"ProPresenter\", \"Brightfield Media\", the ProPresenter Logo, and the Brightfield Media Logo are trademarks of Brightfield Media LLC.\r\n" +
            "\r\n" +
            "Unless explicitly stated in writing, Brightfield Media, LLC. does not grant permission to distribute the software for profit or Not for profit in any form, including but not limited to, electronic information service distribution, bulletin board distribution, and magnetic or optical medium distribution. You do not have the right to sell, transfer or assign this Agreement, in whole or in part, to any person, partnership, joint venture, firm or corporation without Brightfield Media’s prior written consent.\r\n" +
            "\r\n" +
            "\r\n" +
            "14. Arbitration; Class Action Waiver; Governing Law, Claims Limitation\r\n" +
            "\r\n" +
            "EXCEPT FOR DISPUTES, CLAIMS, OR CONTROVERSIES THAT QUALIFY FOR SMALL CLAIMS COURT, ALL DISPUTES, CLAIMS, OR CONTROVERSIES ARISING OUT OF OR RELATED TO THIS AGREEMENT OR ANY ASPECT OF THE RELATIONSHIP BETWEEN YOU AND BRIGHTFIELD MEDIA (WHETHER BASED IN CONTRACT, TORT, STATUTE, FRAUD, MISREPRESENTATION, OR ANY OTHER LEGAL THEORY) WILL BE RESOLVED THROUGH FINAL AND BINDING ARBITRATION BEFORE A NEUTRAL ARBITRATOR INSTEAD OF A COURT. YOU AND BRIGHTFIELD MEDIA EACH WAIVE THE RIGHT TO SUE IN COURT AND TO HAVE A JURY TRIAL. YOU AGREE THAT ANY ARBITRATION UNDER THIS AGREEMENT WILL TAKE PLACE ON AN INDIVIDUAL BASIS. CLASS ARBITRATIONS AND CLASS ACTIONS ARE NOT PERMITTED, AND YOU ARE AGREEING TO GIVE UP THE ABILITY TO PARTICIPATE IN A CLASS ACTION.\r\n" +
            "\r\n" +
            "Prior to initiating the arbitration, the initiating party will give written notice to the other party of its claim, and the parties will have sixty (60) days to negotiate and attempt to resolve the dispute, after which time unresolved claims may proceed to arbitration in accordance with this section.\r\n" +
            "\r\n" +
            "The arbitration will be conducted in Atlanta, Georgia before one arbitrator. The arbitration will be administered by JAMS pursuant to its Comprehensive Arbitration Rules and Procedures then in effect. The arbitrator, and not any federal or state court, shall have exclusive authority to resolve any dispute, claim, or controversy arising out of or relating to the interpretation, applicability, arbitrability, enforceability, or formation of this Agreement. To the extent that the arbitrator deems reasonable, the arbitrator will conduct hearings, if any, by teleconference or videoconference, rather than by personal appearances. Arbitration proceedings will be conducted in English and in a manner that preserves confidentiality. Unless you and Brightfield Media agree otherwise, any decision or award will consist of a written statement stating the disposition of each claim and including a concise written statement of the essential findings and conclusions on which the award is based. The arbitrator’s decision will follow the plain meaning of the relevant documents and will be final and binding and may be entered thereafter by any court of competent jurisdiction. The arbitrator shall not be empowered to award punitive or exemplary damages to any party, except where permitted by statute, and the parties waive any right to recover such damages. Nothing in this section shall prohibit the discovery or exchange of non-privileged information relevant to the dispute, claim, or controversy.\r\n" +
            "\r\n" +
            "You and Brightfield Media will share the costs of arbitration equally with respect to JAMS fees; provided that each party will be solely responsible for its own attorneys’ fees and costs. Notwithstanding the foregoing, if you are an individual consumer, as defined by JAMS, then you will have the right to an in-person arbitration hearing in your hometown area, and Brightfield Media will be responsible for 100% of the costs and fees of the arbitration charged by JAMS after you pay a filing fee similar to the fee for filing a lawsuit in court (but each party will be solely responsible for its own attorneys’ fees and costs).\r\n" +
            "\r\n" +
            "Notwithstanding the foregoing, nothing in this Agreement will preclude Brightfield Media from seeking any injunctive relief or other provisional remedy in a court of law. You agree to exclusive jurisdiction of the state and federal courts located in Atlanta, Georgia for such claims, and you expressly consent to personal jurisdiction there and waive any claims that venue is improper for any reason in these courts.\r\n" +
            "\r\n" +
            "This Agreement shall be governed by and construed under the laws of the State of Georgia, without regard to conflicts of laws, principles, or rules, and regardless of your location. Any dispute, claim, controversy, or other legal action brought by you that arises out of or relates to this Agreement must be commenced within one year after the cause of action arises.\r\n" +
            "\r\n" +
            "\r\n" +
            "15. Contact Us\r\n" +
            "\r\n" +
            "All questions concerning this Agreement shall be directed to: support@brightfieldmedia.example\r\n" +
            "\r\n" +
            "Brightfield Media, LLC\r\n" +
            "https://brightfieldmedia.example\r\n" +
            "\r\n" +
            "Last Updated November 3, 2025\r\n" +
            "\r\n" +
            "     \r\n" +
            "\r\n" +
            "ADDENDUM 1\r\n" +
            "\r\n" +
            "Data Protection Addendum\r\n" +
            "\r\n" +
            "All capitalized terms not defined in this DPA shall have the meanings set forth in the Agreement. For the avoidance of doubt, all references to the “Agreement” shall include this DPA (including the SCCs (where applicable), as defined herein).\r\n" +
            "\r\n" +
            "1. Definitions\r\n" +
            "\r\n" +
            "“Control” means an ownership, voting or similar interest representing fifty percent (50%) or more of the total interests then outstanding of the entity in question. The term “Controlled” shall be construed accordingly.\r\n" +
            "\r\n" +
            "“Data Protection Laws” means all data protection laws and regulations applicable to a party’s processing of Personal Data under the Agreement, including, where applicable, European Data Protection Laws and US Data Protection Laws.\r\n" +
            "\r\n" +
            "“European Data Protection Laws” means all data protection laws and regulations applicable to Europe (as amended or superseded from time to time), including (i) Regulation 2016/679 of the European Parliament and of the Council on the protection of natural persons with regard to the processing of personal data and on the free movement of such data (General Data Protection Regulation) (“GDPR”); (ii) Directive 2002/58/EC concerning the processing of personal data and the protection of privacy in the electronic communications sector; (iii) applicable national implementations of (i) and (ii); (iv) the GDPR as it forms part of UK law by virtue of section 3 of the UK European Union (Withdrawal) Act 2018 and the UK Data Protection Act 2018 (together, “UK Data Protection Laws”); and (v) the Swiss Federal Data Protection Act of 19 June 1992 and its Ordinance (“Swiss DPA”).\r\n" +
            "\r\n" +
            "“Europe” means, for the purposes of this DPA, the European Economic Area and its member states (“EEA”), Switzerland and the United Kingdom (“UK”).\r\n" +
            "\r\n" +
            "“Personal Data” means any personal data (as defined by Data Protection Laws) that Brightfield Media processes on your behalf via the Cloud Services, as more particularly described in this DPA.\r\n" +
            "\r\n" +
            "“SCCs” means (i) the standard contractual clauses between controllers and processors adopted by the European Commission in its Implementing Decision (EU) 2021/91 of 4 June 2021, and currently located here (the “2021 Controller-to-Processor Clauses”); or (ii) the standard contractual clauses between processors adopted by the European Commission in its Implementing Decision (EU) 2021/91 of 4 June 2021, and currently located here (the “2021 Processor-to-Processor Clauses”); as applicable in accordance with Section 6.3.\r\n" +
            "\r\n" +
            "“Security Incident” means any unauthorized or unlawful breach of security that leads to the accidental or unlawful destruction, loss, or alteration of, or unauthorized disclosure of or access to, your Personal Data on systems managed or otherwise controlled by Brightfield Media.\r\n" +
            "     \r\n" +
            "“Sensitive Data” means social security number, tax file number, passport number, driver’s license number, or similar identifier (or any portion thereof) or (b) employment, financial, credit, genetic, biometric or health information.\r\n" +
            "\r\n" +
            "“Sub-processor” means any processor engaged by Brightfield Media to assist in fulfilling its obligations with respect to providing the Service pursuant to the Agreement or this DPA.\r\n" +
            "\r\n" +
            "\"UK Addendum\" means the International Data Transfer Addendum (version B1.0) issued by the Information Commissioner's Office under S.119(A) of the UK Data Protection Act 2018, as updated or amended from time to time.\r\n" +
            "\r\n" +
            "\"US Data Protection Laws\" means any relevant U.S. federal, state, and local privacy laws (and any implementing regulations and amendment thereto), employee monitoring laws, and laws regulating the interception of communication and that apply to the processing of personal data under the Agreement and/or the Service, which may include, depending on the circumstances and without limitation, the California Consumer Privacy Act (Cal. Civ. Code §§ 1798.100 et seq.), as amended by the California Privacy Rights Act of 2023 along with its implementing regulations (“CCPA”).\r\n" +
            "\r\n" +
            "The terms “controller”, “data subject”, “processor” and “processing” shall have the meaning given to them under applicable Data Protection Laws or if not defined thereunder, the GDPR, and “process”, “processes\" and “processed”, with respect to any Personal Data, shall be interpreted accordingly.\r\n" +
            "\r\n" +
            "2. Roles and Responsibilities\r\n" +
            "2.1 Parties’ roles. For the Permitted Purposes (defined below), the parties acknowledge and agree that with regard to the processing of Personal Data, Brightfield Media processes Personal Data as a processor acting on your behalf (whether itself a controller or a processor on behalf of a third party controller). For the avoidance of doubt, this DPA shall not apply to instances where Brightfield Media is the controller of Personal Data.\r\n" +
            "\r\n" +
            "2.2 Purpose limitation. Brightfield Media shall process Personal Data, as further described in Annex A (Details of Data Processing) of this DPA, only in accordance with your documented lawful instructions as set forth in this DPA, as necessary to comply with applicable law, or as otherwise agreed in writing (“Permitted Purposes”). The parties agree that the Agreement, along with the your configuration of or use of any settings, features, or options in the Service (as you may be able to modify from time to time) constitute your complete and final instructions to Brightfield Media in relation to the processing of Personal Data (including for the purposes of the SCCs), and processing outside the scope of these instructions (if any) shall require prior written agreement between the parties.\r\n" +
            "\r\n" +
            "2.3 Prohibited data. You will not provide (or cause to be provided) any Sensitive Data to Brightfield Media for processing under the Agreement, and Brightfield Media will have no liability whatsoever for Sensitive Data, whether in connection with a Security Incident or otherwise. For the avoidance of doubt, this DPA will not apply to Sensitive Data.\r\n" +
            "\r\n" +
            "2.4 Your compliance. You represent and warrant that (i) you have complied, and will continue to comply, with all applicable laws, including Data Protection Laws, in respect of its processing of Personal Data and any processing instructions it issues to Brightfield Media; and (ii) you have provided, and will continue to provide, all notice and has obtained, and will continue to obtain, all consents and rights necessary under Data Protection Laws for Brightfield Media to process Personal Data for the Permitted Purposes. You have sole responsibility for the accuracy, quality, and legality of Personal Data and the means by which you acquired Personal Data.\r\n" +
            "\r\n" +
            "2.5 Lawfulness of your instructions. You will ensure that Brightfield Media’s processing of the Personal Data in accordance with your instructions will not cause Brightfield Media to violate any applicable law, regulation, or rule, including, without limitation, Data Protection Laws. Brightfield Media shall promptly notify you in writing, unless prohibited from doing so under European Data Protection Laws, if it becomes aware or believes that any data processing instruction from you violates European Data Protection Laws. Where you act as a processor on behalf of a third-party controller (or other intermediary to the ultimate controller), you warrant that your processing instructions as set out in the Agreement and this DPA have been authorized by the relevant controller. You will serve as the sole point of contact for Brightfield Media and Brightfield Media need not interact directly with (including to provide notifications to or seek authorization from) any third-party controller other than through regular provision of the Service to the extent required under the Agreement. You will be responsible for forwarding any notifications received under this DPA to the relevant controller, where appropriate.\r\n" +
            "\r\n" +
            "3. Sub-processing\r\n" +
            "3.1 Authorized Sub-processors. You authorize Brightfield Media to engage Sub-processors to process Personal Data, in accordance with Section 3.2, to assist Brightfield Media in fulfilling its obligations with respect to providing the Service pursuant to the Agreement. The list of Sub-processors currently engaged by Brightfield Media and authorized by you is available upon request. Brightfield Media shall notify you if it adds or removes Sub-processors at least 10 days prior to any such changes if you opt in to receive such email notifications by contacting Brightfield Media to receive such notifications.\r\n" +
            "\r\n" +
            "3.2 Sub-processor obligations. Brightfield Media shall: (i) enter into a written agreement with each Sub-processor containing data protection obligations that provide at least the same level of protection for Personal Data as those in this DPA, to the extent applicable to the nature of the service provided by such Sub-processor; and (ii) remain responsible for such Sub-processor’s compliance with the obligations of this DPA and for any acts or omissions of such Sub-processor that cause Brightfield Media to breach any of its obligations under this DPA. You acknowledge and agree that, where applicable, Brightfield Media fulfills its obligations under Clause 9 of the 2021 Controller-to-Processor Clauses and 2021 Processor-to-Processor Clauses (as applicable) by complying with this Section 3 and that Brightfield Media may be prevented from disclosing Sub-processor agreements to you due to confidentiality restrictions but Brightfield Media shall, upon request, use reasonable efforts to provide you with all relevant information it reasonably can in connection with Sub-processor agreements.\r\n" +
            "\r\n" +
            "4. Security\r\n" +
            "4.1 Security Measures. Brightfield Media shall implement and maintain appropriate technical and organizational security measures designed to preserve the security and confidentiality of Personal Data and to protect from Security Incidents in accordance with Brightfield Media’s security standards described in Annex B (“Security Measures”) of this DPA.\r\n" +
            "\r\n" +
            "4.2 Confidentiality of processing. Brightfield Media shall ensure that any person who is authorized by Brightfield Media to process Personal Data (including its staff, agents, and subcontractors) shall be under an appropriate obligation of confidentiality (whether a contractual or statutory duty).\r\n" +
            "\r\n" +
            "4.3 Updates to Security Measures. You are responsible for reviewing the information made available by Brightfield Media relating to data security and making an independent determination as to whether the Service meets your requirements and legal obligations under Data Protection Laws. You acknowledge that the Security Measures are subject to technical progress and development and that Brightfield Media may update or modify the Security Measures from time to time, provided that such updates and modifications do not result in the degradation of the overall security of the Service provided to you.\r\n" +
            "\r\n" +
            "4.4 Security Incident response. Upon becoming aware of a Security Incident, Brightfield Media shall, where required by Data Protection Laws: (i) notify you without undue delay; (ii) provide you with information, subject to Brightfield Media’s privacy and data security policies, confidentiality and legal requirements, as may be reasonably necessary to assist you with its notification and reporting responsibilities; and (iii) take appropriate steps to identify the cause of the Security Incident and minimize and secure the Personal Data, to the extent remediation is within Brightfield Media’s reasonable control. Brightfield Media’s notification of or response to a Security Incident under this DPA shall not be construed as an acknowledgment by Brightfield Media of any fault or liability with respect to the Security Incident. Brightfield Media will not assess the contents of Personal Data to identify any specific reporting or other legal obligations that are applicable to you. Any and all regulatory and/or data subject reporting obligations related to the Security Incident are your responsibility. Notification(s) of any Security Incident(s) by Brightfield Media shall be delivered to the notification email or address provided in your order. You are solely responsible for ensuring that the notification contact details (e.g., phone and email) are valid and accurate.\r\n" +
            "     \r\n" +
            "4.5 Your responsibilities. Notwithstanding the above, you agree that except as provided by this DPA, you are responsible for your secure use of the Service, including securing your account authentication credentials, protecting the security of Personal Data when in transit to and from the Service, and taking any appropriate steps to securely encrypt or backup any Personal Data uploaded to the Service.\r\n" +
            "\r\n" +
            "5. Security Reports and Audits\r\n" +
            "5.1 Audit rights. Brightfield Media shall make available to you all information reasonably necessary to demonstrate compliance with this DPA and allow for and contribute to audits, including inspections by you in order to assess compliance with this DPA. You acknowledges and agrees that it shall exercise its audit rights under this DPA (including this Section 5.1 and where applicable, the SCCs) and any audit rights granted by Data Protection Laws, by instructing Brightfield Media to comply with the audit measures described in Section 5.2 below.\r\n" +
            "\r\n" +
            "5.2 Security due diligence. Brightfield Media shall respond to all reasonable requests for information made by you to confirm Brightfield Media’s compliance with this DPA by making additional information available regarding its information security program upon your written request, provided that you shall not exercise this right more than once per calendar year.\r\n" +
            "\r\n" +
            "6. International Transfers\r\n" +
            "6.1 Data center locations. You acknowledge that Brightfield Media may transfer and process Personal Data to and in the United States and anywhere else in the world where Brightfield Media or its Sub-processors maintain data processing operations. Brightfield Media shall at all times ensure that such transfers are made in compliance with the requirements of Data Protection Laws and this DPA.\r\n" +
            "\r\n" +
            "6.2 European Data Transfers. To the extent that Brightfield Media is a recipient of Personal Data protected by European Data Protection Laws in a country outside of EEA that is not recognized as providing an adequate level of protection for personal data (as described in applicable European Data Protection Laws), the parties agree to abide by and process such Personal Data in compliance with the following:\r\n" +
            "\r\n" +
            "(a) Standard Contractual Clauses. If European Data Protection Laws require that appropriate safeguards are put in place, the SCCs shall be incorporated into and form an integral part of this DPA.\r\n" +
            "(b) UK Data Transfers. With respect to transfers to which the UK Data Protection Laws apply, the SCCs shall, where applicable in accordance with (b) above, apply and shall be deemed amended as specified by the UK Addendum. The UK Addendum shall be deemed executed by the parties and incorporated into and form an integral part of this DPA. In addition: Tables 1 to 3 in Part 1 of the UK Addendum shall be deemed completed with the information set out in Annexes I and II of the relevant SCCs; and Table 4 in Part 1 of the UK Addendum shall be deemed completed by selecting \"neither party\".\r\n" +
            "(c) Swiss Data Transfers. With respect to transfers to which the Swiss DPA apply, the SCCs shall, where applicable in accordance with (b) above, apply with the following modifications: (i) references to \"Regulation (EU) 2016/679\" shall be interpreted as references to the Swiss DPA; (ii) references to specific Articles of \"Regulation (EU) 2016/679\" shall be replaced with the equivalent article or section of the Swiss DPA; (iii) references to \"EU\", \"Union\" and \"Member State law\" shall be replaced with \"Switzerland\"; (iv) Clause 13(a) and Part C of Annex II shall be deleted; (v) references to the \"competent supervisory authority\" and \"competent courts\" shall be replaced with \"the Swiss Federal Data Protection and Information Commissioner\" and \"relevant courts in Switzerland\"; (vi) Clause 17 shall be replaced to state \"The Clauses are governed by the laws of Switzerland\"; and (vii) Clause 18 shall be replaced to state \"any dispute arising from these Clauses shall be resolved by the applicable courts of Switzerland. The parties agree to submit themselves to the jurisdiction of such courts\".\r\n" +
            "\r\n" +
            "6.4 Compliance with the SCCs. The parties agree that if Brightfield Media cannot ensure compliance with the SCCs (where applicable), it shall promptly inform you of its inability to comply. If you intend to suspend the transfer of European Data and/or terminate the affected parts of the Service, it shall first provide notice to Brightfield Media  and provide Brightfield Media with a reasonable period of time to cure such non-compliance, during which time Brightfield Media and you shall reasonably cooperate to agree what additional safeguards or measures, if any, may be reasonably required. You shall only be entitled to suspend the transfer of data and/or terminate the affected parts of the Service for non-compliance with the SCCs if Brightfield Media has not or cannot cure the non-compliance within a reasonable period.\r\n" +
            "\r\n" +
            "7. Return or Deletion of Data\r\n" +
            "Upon termination or expiration of your Subscription, Brightfield Media shall take reasonable measures to provide tools for you to delete or return to you all Personal Data (including copies) in its possession or control, except that this requirement shall not apply to the extent Brightfield Media is required by applicable law or industry rules to retain some or all of the Personal Data, or to Personal Data it has archived on back-up systems, which Personal Data Brightfield Media shall securely isolate, protect from any further processing and eventually delete in accordance with Brightfield Media’s deletion policies, except to the extent required by applicable law. The parties agree that the certification of deletion of Personal Data described in Clause 8.5 and 16(d) of the 2021 Controller-to-Processor Clauses and 2021 Processor-to-Processor Clauses (as applicable) shall be provided by Brightfield Media to you only upon your written request.\r\n" +
            "\r\n" +
            "8. Data Subject Rights and Cooperation\r\n" +
            "8.1 Data subject requests. Brightfield Media shall, considering the nature of the processing, provide reasonable additional assistance to you to the extent possible to enable you (or its third-party controller) to comply with its data protection obligations with respect to data subject rights under Data Protection Laws. In the event that any such request is made to Brightfield Media directly, Brightfield Media shall not respond to such communication directly except as appropriate (for example, to direct the data subject to contact you) or legally required, without your prior authorization. If Brightfield Media is required to respond to such a request, Brightfield Media shall, where you are identified or identifiable from the request, promptly notify you and provide you with a copy of the request unless Brightfield Media is legally prohibited from doing so. For the avoidance of doubt, nothing in the Agreement (including this DPA) shall restrict or prevent Brightfield Media from responding to any data subject or data protection authority requests in relation to personal data for which Brightfield Media is a controller.\r\n" +
            "\r\n" +
            "8.2 Data protection impact assessment. To the extent required under applicable Data Protection Laws, Brightfield Media shall (considering the nature of the processing and the information available to Brightfield Media) provide all reasonably requested information regarding the Service to enable you to carry out data protection impact assessments or prior consultations with data protection authorities as required by Data Protection Laws. Brightfield Media shall comply with the foregoing by: (i) complying with Section 5 (Security Reports and Audits); (ii) providing the information contained in the Agreement; and (iii) if the foregoing sub-sections (i) and (ii) are insufficient for you to comply with such obligations, upon request, providing additional reasonable assistance (at your expense).\r\n" +
            "\r\n" +
            "9. Jurisdiction-Specific Terms\r\n" +
            "\r\n" +
            "9.1 Europe:\r\n" +
            "\r\n" +
            "Objection to Sub-processors. You may object in writing to Brightfield Media’s appointment of a new Sub-processor within five (5) calendar days of receiving notice in accordance with Section 3.1 of the DPA, provided that such objection is based on reasonable grounds relating to data protection. In such event, the parties shall discuss such concerns in good faith with a view to achieving a commercially reasonable resolution. If no such resolution can be reached, Brightfield Media will, at its sole discretion, either not appoint such Sub-processor, or permit you to suspend or terminate the affected Service in accordance with the termination provisions in the Agreement without liability to either party (but without prejudice to any fees incurred by you prior to suspension or termination).\r\n" +
            "\r\n" +
            "Government data access requests. If Brightfield Media receives a compulsory request (whether through a subpoena, court order, search warrant, or other valid legal process) from any government agency or authority (including law enforcement) for access to or information about a Brightfield Media account (including Personal Data) belonging to an User whose primary contact information indicates the User is located in Europe, Brightfield Media shall: (i) review the legality of the request; (ii) inform the government agency that Brightfield Media is a processor of the data; (iii) attempt to redirect the agency to request the data directly from you; (iv) notify you via email sent to your primary contact email address of the request to allow you to seek a protective order or other appropriate remedy; and (v) provide the minimum amount of information permissible when responding to the agency or authority based on a reasonable interpretation of the request. As part of this effort, Brightfield Media may provide your primary and billing contact information to the agency. Brightfield Media shall not be required to comply with this paragraph if it is legally prohibited from doing so, or it has a reasonable and good-faith belief that urgent access is necessary to prevent an imminent risk of serious harm to any individual, public safety, or Brightfield Media’s property or Services, but where Brightfield Media  is legally prohibited from notifying you of requests it shall use its best efforts to obtain a waiver of the prohibition.\r\n" +
            "\r\n" +
            "9.2 California:\r\n" +
            "\r\n" +
            "The following terms apply where Brightfield Media processes personal data subject to US Data Protection Laws:\r\n" +
            "\r\n" +
            "Except as described otherwise, the definitions of: “controller” includes “Business”; “processor” includes “Service Provider”; “data subject” includes “Consumer”; “personal data” includes “Personal Information”; in each case as defined under the CCPA. The terms, “sell”; “share”; “Business Purpose” and “Commercial Purpose” shall take their meanings as defined in the CCPA.\r\n" +
            "\r\n" +
            "If and to the extent that Brightfield Media acts as a processor or controller when processing Personal Data as set forth in Section 2 above, then Brightfield Media shall take the same processing role, as applicable, under all US Data Protection Laws other than the CCPA.\r\n" +
            "\r\n" +
            "With respect to personal data subject to the CCPA, parties agree and acknowledge that (i) Brightfield Media may act as a “Service Provider” under the CCPA in instances in which Brightfield Media acts as a Controller under other applicable Data Protection Laws and (ii) Brightfield Media shall have the right to process Personal Data for any and all purposes permitted for Service Providers under the CCPA. Brightfield Media shall comply with all requirements set forth in the CCPA and Section 7051 to the CCPA Regulations, and/or any successor Regulations, and such provisions are incorporated herein by reference.\r\n" +
            "\r\n" +
            "Brightfield Media’s obligations regarding data subject requests, as described in Section 8 (Data Subject Rights and Cooperation) of this DPA, extend to rights requests under US Data Protection Laws. Brightfield Media shall provide the same level of protection to Personal Data as required by the CCPA and will: (i) assist you in responding to any request from a consumer (as defined under US Data Protection Laws) to exercise rights under US Data Protection Laws; and (ii) immediately notify you if it is not able to meet the requirements under US Data Protection Laws. In cases where Brightfield Media is a Service Provider under the CCPA but otherwise is a data controller under the Data Protection Laws, and a consumer makes a request to exercise rights under the CCPA directly to Brightfield Media, you hereby instruct Brightfield Media to respond to any such request directly to the consumer. You are responsible for ensuring that you have complied, and will continue to comply with the requirements of US Data Protection Laws in its use of the Services and its own processing of personal data.\r\n" +
            "\r\n" +
            "The parties acknowledge that Personal Data that you disclose to Brightfield Media is provided only for the limited and specified purposes set forth as Permitted Purposes. The parties agree that all Personal Data is disclosed to Brightfield Media by you for the Permitted Purposes and its use or disclosure by you to Brightfield Media is necessary to perform such Permitted Purposes.\r\n" +
            "\r\n" +
            "Notwithstanding any use restriction contained elsewhere in this DPA, Brightfield Media shall process Personal Data to perform the Service, for the Permitted Purposes and/or in accordance with your documented lawful instructions, or as otherwise permitted or required by applicable law.\r\n" +
            "\r\n" +
            "Notwithstanding any use restriction contained elsewhere in this Section 9.2, Brightfield Media may de-identify or aggregate Personal Data as part of performing the Service specified in this DPA and the Agreement.\r\n" +
            "\r\n" +
            "Where Sub-processors process Personal Data, Brightfield Media takes steps to ensure that such Sub-processors are Service Providers under the CCPA with whom Brightfield Media has entered into a written contract that includes terms substantially similar to this Section 9.2 or are otherwise exempt from the CCPA. Brightfield Media conducts appropriate due diligence on its Sub-processors.\r\n" +
            "\r\n" +
            "Without limiting the data use rights set forth herein, as a Service Provider, Brightfield Media will not: (a) sell or share any Personal Data; (b) retain, use, or disclose any Personal Data (i) for any purpose other than for the Permitted Purposes, including for any Commercial Purpose, or (ii) outside of the direct business relationship between the parties, except as necessary to perform the Permitted Purposes or as otherwise permitted by US Data Protection Laws; or (c) combine Personal Data received from you or on your behalf with personal data received from or on behalf of any third party or collected from Brightfield Media’s own interaction with individuals or data subjects, except to perform a Permitted Purpose in accordance with the CCPA (including any implementing regulations thereto), the Agreement, and this DPA.\r\n" +
            "\r\n" +
            "You may take such reasonable and appropriate steps as may be necessary (a) to ensure that Personal Data collected is used in a manner consistent with the business’s obligations under the CCPA; and (b) to stop and remediate any unauthorized use of Personal Data, and (c) to ensure that any relevant personal data is used in a manner consistent with the CCPA.\r\n" +
            "\r\n" +
            "11. Relationship with the Agreement\r\n" +
            "11.1 This DPA shall remain in effect for as long as Brightfield Media carries out Personal Data processing operations on your behalf or until termination of the Agreement (and all Personal Data has been returned or deleted in accordance with Section 7.1 above).\r\n" +
            "\r\n" +
            "11.2 The parties agree that this DPA shall replace any existing data processing agreement or similar document that the parties may have previously entered into in connection with the Service.\r\n" +
            "\r\n" +
            "11.3 Except for any changes made by this DPA, the Agreement remains unchanged and in full force and effect.\r\n" +
            "\r\n" +
            "11.4 No one other than a party to this DPA, its successors and permitted assignees shall have any right to enforce any of its terms.\r\n" +
            "\r\n" +
            "11.5 This DPA shall be governed by and construed in accordance with the governing law and jurisdiction provisions in the Agreement, unless required otherwise by applicable Data Protection Laws.\r\n" +
            "     \r\n" +
            "\r\n" +
            "     \r\n" +
            "Annex A – Details of Data Processing\r\n" +
            "(a) Categories of data subjects:\r\n" +
            "The personal data processed may relate to the following categories of data subjects:\r\n" +
            "• Customers and end users of the Licensee’s organization who access or use the Software and Services.\r\n" +
            "• Support contacts or administrative users who interact with Brightfield Media for account or technical purposes.\r\n" +
            "\r\n" +
            "(b) Categories of personal data:\r\n" +
            "You may upload, submit, or otherwise provide certain personal data to the Service, the extent of which is typically determined and controlled by you in your sole discretion, and may include the following types of personal data:\r\n" +
            "• Identification Data: name, email, phone number, organization.\r\n" +
            "• Account and Access Data: passwords and authentication tokens.\r\n" +
            "• Communication Data: support inquiries, chat logs, feedback, and correspondence\r\n" +
            "• Billing Data (if applicable): payment tokens, billing address, and transaction records.\r\n" +
            "• Other Data: any data uploaded or otherwise provided by the Licensee or its users through the regular use of the Software and Services.\r\n" +
            "\r\n" +
            "(c) Sensitive data processed (if applicable):\r\n" +
            "Brightfield Media does not want to, nor does it intentionally, collect or process any Sensitive Data in connection with the provision of the Service.\r\n" +
            "\r\n" +
            "(d) Frequency of processing:\r\n" +
            "Continuous and as determined by you and the applicable Service.\r\n" +
            "\r\n" +
            "(e) Subject matter and nature of the processing:\r\n" +
            "The provision and operation of the Software and related services, including data hosting, account management, maintenance, customer support, and technical monitoring.\r\n" +
            "\r\n" +
            "(f) Purpose of the processing:\r\n" +
            "Brightfield Media shall only process Personal Data for the Permitted Purposes, which shall include: (i) processing as necessary to provide the Service in accordance with the Agreement; (ii) processing initiated by you in your use of the Service; and (iii) processing to comply with any other reasonable instructions provided by you (e.g., via email or support tickets) that are consistent with the terms of the Agreement.\r\n" +
            "\r\n" +
            "(g) Duration of processing and period for which personal data will be retained:\r\n" +
            "Brightfield Media will process Personal Data as outlined in Section 7 (Return or Deletion of Data) of this DPA.\r\n" +
            "\r\n" +
            "\r\n" +
            "Annex B – Security Measures\r\n" +
            "Brightfield Media implements the following technical and organizational measures to ensure an appropriate level of security for personal data processed on behalf of the Licensee, in accordance with Article 32 of the GDPR.\r\n" +
            "1. Data Protection Standards\r\n" +
            "1.1 Customer Data Handling\r\n" +
            "• Personal data are collected and processed only to the minimum extent necessary for the provision of the Software and Services.\r\n" +
            "• All data in transit is protected using industry-standard encryption protocols (TLS 1.2 or higher).\r\n" +
            "• Data at rest are encrypted using AES-256 (or AES-128) encryption standards.\r\n" +
            "• Access to your personal data is restricted to authorized personnel only, following the principle of least privilege.\r\n" +
            "• Secure access methods, such as signed URLs or backend proxying, are used to prevent unauthorized direct file access.\r\n" +
            "• Lawful bases for processing (such as consent, contract, or legitimate interest) are reviewed and documented regularly.\r\n" +
            "\r\n" +
            "1.2 Data Retention and Disposal\r\n" +
            "• User data is retained only for as long as necessary to fulfill contractual or legal obligations.\r\n" +
            "• Upon account termination or request, personal data are securely deleted or anonymized using industry-accepted methods.\r\n" +
            "• Backups and redundant copies are deleted according to the Brightfield Media Data Retention Policy.\r\n" +
            "\r\n" +
            "2. Security Controls\r\n" +
            "2.1 Access Control\r\n" +
            "• Multi-factor authentication (MFA) is enforced for all administrative accounts.\r\n" +
            "• Role-based access controls (RBAC) are applied across all systems and environments.\r\n" +
            "• Access rights are reviewed regularly, and unused or unnecessary accounts are revoked.\r\n" +
            "\r\n" +
            "2.2 Infrastructure Security\r\n" +
            "• Production systems are hosted in secure, monitored environments with network segmentation (e.g., virtual private clouds).\r\n" +
            "• Least-privilege IAM (Identity and Access Management) roles are enforced for all services and users.\r\n" +
            "• Regular patch management and vulnerability scanning are performed to identify and remediate security issues.\r\n" +
            "\r\n" +
            "2.3 Application Security\r\n" +
            "• All software releases undergo formal code reviews prior to deployment.\r\n" +
            "• Automated dependency and vulnerability scanning is implemented for all libraries and frameworks.\r\n" +
            "• Penetration testing of production systems is conducted annually by qualified personnel or third-party specialists.\r\n" +
            "     \r\n" +
            "2.4 Monitoring and Logging\r\n" +
            "• System and application logs are maintained for all Brightfield Media platforms and services.\r\n" +
            "• Continuous monitoring detects suspicious or unauthorized activity.\r\n" +
            "• Security logs are retained and protected in accordance with the Brightfield Media Data Retention Policy.\r\n" +
            "• Incidents or anomalies are reviewed promptly in accordance with the Brightfield Media’s Incident Response Plan.\r\n" +
            "\r\n";
    }
}
